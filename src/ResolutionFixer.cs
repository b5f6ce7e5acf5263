using System;
using UnityEngine;

[Serializable]
public partial class ResolutionFixer : MonoBehaviour
{
    public void Start()
    {
        HeightStore = Screen.height;
        WidthStore = Screen.width;
        // ratiox / ratioy is the stretch factor, so both Working values must be non-zero. For
        // example, 1920x1080 with WorkingXorRatio 4 and WorkingYorRatio 3 gives 5760 / 4320 =
        // 1.333.
        ratiox = Screen.width * WorkingYorRatio;
        ratioy = Screen.height * WorkingXorRatio;
        // Each enabled flag applies in turn, so setting both ChangeX and ChangeXRotated stretches
        // the x offset twice.
        if (ChangeX)
        {
            if (ScaleOn)
            {
                float num = transform.localScale.x * ratiox / ratioy;
                Vector3 vector = transform.localScale;
                vector.x = num;
                transform.localScale = vector;
            }
            // At 1.333, an object 3 units right of the camera ends up 4 units right. Only the
            // offset changes and the camera stays put.
            xdistance = transform.position.x - MainCamera.position.x;
            newxdistance = xdistance * (ratiox / ratioy);
            float num2 = transform.position.x + (newxdistance - xdistance);
            Vector3 vector2 = transform.position;
            vector2.x = num2;
            transform.position = vector2;
        }
        
        if (ChangeY)
        {
            if (ScaleOn)
            {
                float num3 = transform.localScale.y * ratioy / ratiox;
                Vector3 vector3 = transform.localScale;
                vector3.y = num3;
                transform.localScale = vector3;
            }
            xdistance = transform.position.y - MainCamera.position.y;
            // Vertical stretching uses the inverse factor, 0.75 in that example.
            newxdistance = xdistance * (ratioy / ratiox);
            float num4 = transform.position.y + (newxdistance - xdistance);
            Vector3 vector4 = transform.position;
            vector4.y = num4;
            transform.position = vector4;
        }
        
        // A quarter-turned object's local y lies along world x, so y scale stretches while
        // position moves in x.
        if (ChangeXRotated)
        {
            if (ScaleOn)
            {
                float num5 = transform.localScale.y * ratiox / ratioy;
                Vector3 vector5 = transform.localScale;
                vector5.y = num5;
                transform.localScale = vector5;
            }
            xdistance = transform.position.x - MainCamera.position.x;
            newxdistance = xdistance * (ratiox / ratioy);
            float num6 = transform.position.x + (newxdistance - xdistance);
            Vector3 vector6 = transform.position;
            vector6.x = num6;
            transform.position = vector6;
        }
        
        if (ChangeYRotated)
        {
            if (ScaleOn)
            {
                float num7 = transform.localScale.x * ratioy / ratiox;
                Vector3 vector7 = transform.localScale;
                vector7.x = num7;
                transform.localScale = vector7;
            }
            xdistance = transform.position.y - MainCamera.position.y;
            newxdistance = xdistance * (ratioy / ratiox);
            float num8 = transform.position.y + (newxdistance - xdistance);
            Vector3 vector8 = transform.position;
            vector8.y = num8;
            transform.position = vector8;
        }
    }
    
}
