/*
 * Checks what ResolutionFixer.Start does to an object's scale and position for each axis flag. The
 * Start helper builds the same scene every time, applies the test's flags, runs Start and checks
 * that the camera is left unmoved.
 */
using System;
using UnityEngine;
using Xunit;

// 1920x1080 against 4:3 stretches by 4/3. The object, at (4, 6) with scale (2, 3), is 3 right
// of the camera at (1, 2) and 4 above it.
public class ResolutionFixerTests
{
    [Fact]
    public void ChangeXStretchesXScaleAndXOffset()
    {
        ResolutionFixer fixer = Start(f => f.ChangeX = true);
        // 2 × 4/3 = 8/3; y keeps 3.
        AssertXY(8f / 3, 3, fixer.transform.localScale);
        // Offset 3 × 4/3 = 4, plus the camera's 1.
        AssertXY(5, 6, fixer.transform.position);
    }

    [Fact]
    public void ChangeYShrinksYScaleAndYOffset()
    {
        ResolutionFixer fixer = Start(f => f.ChangeY = true);
        // 3 × 3/4 = 2.25; offset 4 × 3/4 = 3, plus the camera's 2.
        AssertXY(2, 2.25f, fixer.transform.localScale);
        AssertXY(4, 5, fixer.transform.position);
    }

    [Fact]
    public void ChangeXRotatedStretchesYScaleAndXOffset()
    {
        ResolutionFixer fixer = Start(f => f.ChangeXRotated = true);
        // The stretch goes to the y scale, 3 × 4/3 = 4.
        AssertXY(2, 4, fixer.transform.localScale);
        AssertXY(5, 6, fixer.transform.position);
    }

    [Fact]
    public void ChangeYRotatedShrinksXScaleAndYOffset()
    {
        ResolutionFixer fixer = Start(f => f.ChangeYRotated = true);
        // 2 × 3/4 = 1.5.
        AssertXY(1.5f, 3, fixer.transform.localScale);
        AssertXY(4, 5, fixer.transform.position);
    }

    // Every flag set applies in turn, so each offset changes twice.
    [Fact]
    public void ScaleOffMovesOnlyTheOffsets()
    {
        ResolutionFixer fixer = Start(f =>
        {
            f.ScaleOn = false;
            f.ChangeX = f.ChangeY = f.ChangeXRotated = f.ChangeYRotated = true;
        });
        AssertXY(2, 3, fixer.transform.localScale);
        // The x offset gains 4/3 twice and the y offset loses 3/4 twice.
        AssertXY(1 + 3 * 16f / 9, 2 + 4 * 9f / 16, fixer.transform.position);
    }

    private static ResolutionFixer Start(Action<ResolutionFixer> setFlags)
    {
        Screen.width = 1920;
        Screen.height = 1080;
        ResolutionFixer fixer = new ResolutionFixer { WorkingXorRatio = 4, WorkingYorRatio = 3 };
        fixer.MainCamera = new Transform { position = new Vector3(1, 2, 0) };
        fixer.transform.position = new Vector3(4, 6, 0);
        fixer.transform.localScale = new Vector3(2, 3, 1);
        setFlags(fixer);
        fixer.Start();
        AssertXY(1, 2, fixer.MainCamera.position);
        return fixer;
    }

    private static void AssertXY(float x, float y, Vector3 actual)
    {
        // Precision 4 rounds both values to four decimals before comparing, which absorbs float
        // error in results such as 8/3.
        Assert.Equal(x, actual.x, 4);
        Assert.Equal(y, actual.y, 4);
    }
}
