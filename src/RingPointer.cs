/*
 * Keeps an on-screen arrow pointing toward a fixed world position while that position is outside
 * the camera's view. Awake stores the target and finds the child named Pointer. Update projects
 * the target into screen space each frame and turns the arrow toward the edge it lies past. It
 * then either clamps the arrow inside a border margin and moves it there, or hides it when the
 * target is on screen.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeMonkey.Utils;

public class RingPointer : MonoBehaviour {
    private Vector3 targetposition;
    private RectTransform pointerRectTransform;
    

    private void Awake()
    {
        targetposition = new Vector3(-1.95f, 0.06f, 3.02f);
        pointerRectTransform = transform.Find("Pointer").GetComponent<RectTransform>();
    }


    // Update is called once per frame
    void Update()
    {
        Vector3 toPosition = targetposition;
        Vector3 fromPosition = Camera.main.transform.position;
        Vector3 dir = (toPosition - fromPosition).normalized;

        float angletoPlanet = UtilsClass.GetAngleFromVectorFloat(dir);

        float borderSize = 100f;

        Vector3 targetPositionScreenPoint = Camera.main.WorldToScreenPoint(targetposition);
        // The arrow shows as soon as the target is beyond an edge. For example, with a width of
        // 1080, x must be at least 1080 or at most 0.
        bool isOffScreen = targetPositionScreenPoint.x <= 0 || targetPositionScreenPoint.x >= Screen.width || targetPositionScreenPoint.y <= 0 || targetPositionScreenPoint.y >= Screen.height;

        // These checks run in order, and later matches overwrite earlier ones, so near a corner
        // the vertical edge wins; for example, x=50 and y=50 ends at 0 degrees, not 270.
        if (targetPositionScreenPoint.x <= borderSize)
        {
            pointerRectTransform.localEulerAngles = new Vector3(0, 0, 270);
        }
        if (targetPositionScreenPoint.x >= Screen.width - borderSize)
        {
            pointerRectTransform.localEulerAngles = new Vector3(0, 0, 90);
        }
        if (targetPositionScreenPoint.y <= borderSize)
        {
            pointerRectTransform.localEulerAngles = new Vector3(0, 0, 0);
        }
        if (targetPositionScreenPoint.y >= Screen.height - borderSize)
        {
            pointerRectTransform.localEulerAngles = new Vector3(0, 0, 180);
        }

        if (isOffScreen)
        {
            pointerRectTransform.gameObject.SetActive(true);


            Vector3 cappedtargetScreenposition = targetPositionScreenPoint;
            // Clamps the arrow into the rectangle from borderSize to width or height minus
            // borderSize; with a width of 1080, x=-300 becomes 100 and x=1500 becomes 980.
            if (cappedtargetScreenposition.x <= borderSize) cappedtargetScreenposition.x = borderSize;
            if (cappedtargetScreenposition.x >= Screen.width - borderSize) cappedtargetScreenposition.x = Screen.width - borderSize;
            if (cappedtargetScreenposition.y <= borderSize) cappedtargetScreenposition.y = borderSize;
            if (cappedtargetScreenposition.y >= Screen.height - borderSize) cappedtargetScreenposition.y = Screen.height - borderSize;



            Vector3 pointerWorldPosition = Camera.main.ScreenToWorldPoint(cappedtargetScreenposition);
            pointerRectTransform.position = pointerWorldPosition;
            // Z is zeroed in local space so that the arrow stays on the canvas plane after the
            // world conversion.
            pointerRectTransform.localPosition = new Vector3(pointerRectTransform.localPosition.x, pointerRectTransform.localPosition.y, 0f);

        }
        else
        {

            pointerRectTransform.gameObject.SetActive(false);
        }
    }


}
