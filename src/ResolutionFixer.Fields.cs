/*
 * Public settings and values of ResolutionFixer: the target ratio parts, which axes to change,
 * whether scale changes, and the camera.
 */
using UnityEngine;

public partial class ResolutionFixer
{
    public float WorkingXorRatio, WorkingYorRatio;
    public bool ChangeX, ChangeY, ChangeXRotated, ChangeYRotated, ScaleOn = true;
    public Transform MainCamera;
    public int HeightStore, WidthStore;
    public float ratiox, ratioy, xdistance, newxdistance;
}
