// Stand-in for the SyviZo asset-store package: the scripts only name its namespace.
namespace SyviZo.Examples
{
}
