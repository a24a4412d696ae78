using Xunit;

namespace Tests
{
    public class MainMenuTests
    {
        [Fact]
        public void M1_NewPlayerGetsTheTutorialAndTheMenuButtonsHide()
        {
            using (Play p = new Play())
            {
                p.Do("click MainMenuScript MainMenuScript.singleplaystart");
                Assert.True(p.Active("rotate"));
                Assert.False(p.Active("playbutton"));
                Assert.False(p.Active("settingsbutton"));
                Assert.False(p.Active("mpbutton"));
            }
        }
    }
}
