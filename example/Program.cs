using System;
using System.Linq;
using UnityEngine;
using static System.Globalization.CultureInfo;

// Does the engine's part at start-up: sets the screen, creates the component, sets its
// Inspector fields and calls Start(). Arguments: WIDTH HEIGHT XRATIO YRATIO X,Y CAMERAX,CAMERAY FLAG...
Screen.width = int.Parse(args[0], InvariantCulture);
Screen.height = int.Parse(args[1], InvariantCulture);
ResolutionFixer fixer = new ResolutionFixer();
fixer.WorkingXorRatio = Number(args[2]);
fixer.WorkingYorRatio = Number(args[3]);
fixer.transform.position = Point(args[4]);
fixer.transform.localScale = new Vector3(1, 1, 1);
fixer.MainCamera = new Transform { position = Point(args[5]) };
fixer.ChangeX = args.Contains("ChangeX");
fixer.ChangeY = args.Contains("ChangeY");
fixer.ChangeXRotated = args.Contains("ChangeXRotated");
fixer.ChangeYRotated = args.Contains("ChangeYRotated");
if (args.Contains("ScaleOff"))
{
    fixer.ScaleOn = false;
}
fixer.Start();
Vector3 p = fixer.transform.position;
Vector3 s = fixer.transform.localScale;
Console.WriteLine(string.Format(InvariantCulture, "position ({0:F2}, {1:F2}, {2:F2}) localScale ({3:F2}, {4:F2}, {5:F2})", p.x, p.y, p.z, s.x, s.y, s.z));

static float Number(string text) => float.Parse(text, InvariantCulture);

static Vector3 Point(string text)
{
    string[] parts = text.Split(',');
    return new Vector3(Number(parts[0]), Number(parts[1]), 0);
}
