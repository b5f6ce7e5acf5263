/*
 * Stretches or shifts this object once at startup so its layout follows the current screen shape
 * relative to a working ratio. Start multiplies each screen side by the opposite working value,
 * and each enabled flag applies the ratio of those products to one axis: the position's offset
 * from MainCamera is scaled by it, and with ScaleOn the local scale is scaled too. The flags are
 * checked in turn, each reading the transform left by the one before.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ResolutionFixer : MonoBehaviour
{
    public void Start()
    {
        HeightStore = Screen.height;
        WidthStore = Screen.width;
        // With a 1920x1080 screen, WorkingYorRatio 3 and WorkingXorRatio 4, ratiox is 5760 and
        // ratioy 4320, so the X factor ratiox/ratioy is about 1.33 and the Y factor is its
        // inverse, 0.75.
        ratiox = Screen.width * WorkingYorRatio;
        ratioy = Screen.height * WorkingXorRatio;
        if (ChangeX)
        {
            if (ScaleOn)
            {
                float newScaleX = transform.localScale.x * ratiox / ratioy;
                Vector3 scale = transform.localScale;
                scale.x = newScaleX;
                transform.localScale = scale;
            }
            xdistance = transform.position.x - MainCamera.position.x;
            newxdistance = xdistance * (ratiox / ratioy);
            // Adding only the change in offset keeps the camera as the fixed point: an object 2
            // units right of the camera moves to about 2.67 with a factor of 1.33.
            float newX = transform.position.x + (newxdistance - xdistance);
            Vector3 position = transform.position;
            position.x = newX;
            transform.position = position;
        }
        
        if (ChangeY)
        {
            if (ScaleOn)
            {
                float newScaleY = transform.localScale.y * ratioy / ratiox;
                Vector3 scale = transform.localScale;
                scale.y = newScaleY;
                transform.localScale = scale;
            }
            // The Y branch reuses xdistance and newxdistance to hold the vertical offset.
            xdistance = transform.position.y - MainCamera.position.y;
            newxdistance = xdistance * (ratioy / ratiox);
            float newY = transform.position.y + (newxdistance - xdistance);
            Vector3 position = transform.position;
            position.y = newY;
            transform.position = position;
        }
        
        if (ChangeXRotated)
        {
            if (ScaleOn)
            {
                // For a rotated object the X factor goes onto local Y, because its local axes are
                // swapped against the screen.
                float newScaleY = transform.localScale.y * ratiox / ratioy;
                Vector3 scale = transform.localScale;
                scale.y = newScaleY;
                transform.localScale = scale;
            }
            xdistance = transform.position.x - MainCamera.position.x;
            newxdistance = xdistance * (ratiox / ratioy);
            float newX = transform.position.x + (newxdistance - xdistance);
            Vector3 position = transform.position;
            position.x = newX;
            transform.position = position;
        }
        
        if (ChangeYRotated)
        {
            if (ScaleOn)
            {
                // Likewise, here the Y factor goes onto local X.
                float newScaleX = transform.localScale.x * ratioy / ratiox;
                Vector3 scale = transform.localScale;
                scale.x = newScaleX;
                transform.localScale = scale;
            }
            xdistance = transform.position.y - MainCamera.position.y;
            newxdistance = xdistance * (ratioy / ratiox);
            float newY = transform.position.y + (newxdistance - xdistance);
            Vector3 position = transform.position;
            position.y = newY;
            transform.position = position;
        }
    }
    
}
