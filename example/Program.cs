// Does the engine's part: creates the start class, opens the first screen and calls it once a frame.
using System;
using System.Threading;
using form;
using game.map;
using UnityEngine;

// 11: The detail screen goes on top, so each manager update in the loop below reaches its Update.
var main = new main.Main();
var subForm = new SubForm();
FormManager.GetInstance().PushForm(subForm);
for (int frame = 0; frame < 12; frame++)
{
    if (frame == 3)
    {
        // Switching the character on the open detail screen at frame 3 lets the printed wait_ show
        // how the manager reacts to a change.
        subForm.humanCharaIndex_ = 1;
    }
    // Frames 8 and 9 pass true and are paused, while frame 10 passes false and resumes.
    main.OnApplicationPause(frame >= 8 && frame < 10);
    main.Update();
    main.LateUpdate();
    Console.WriteLine($"frame {frame}: loopCounter_={FormManager.GetInstance().loopCounter_} wait_={subForm.wait_}");
    // Sleeps one frame's length in milliseconds, for example 1000 / 20 = 50 ms at 20 fps.
    Thread.Sleep(1000 / Application.targetFrameRate);
}

var map = new Map();
var corner = new CornerNode(map);
var checkPoint = new CheckPoint();
Console.WriteLine($"GetNodeType()={corner.GetNodeType()} (TYPE_CORNER={CourseNode.TYPE_CORNER})");
// Tries all four pairs of course direction and rotation sign.
foreach (bool reverse in new[] { false, true })
{
    map.reverse_ = reverse;
    foreach (int rotate in new[] { 1, -1 })
    {
        corner.rotate_ = rotate;
        Console.WriteLine($"reverse course={reverse} rotate_={rotate}: CheckReverse()={corner.CheckReverse()}");
    }
}
Console.WriteLine($"IsCorner() without arcPos_={checkPoint.IsCorner()}");
checkPoint.arcPos_ = new bririlin.unity.m3d4.util3d.Vector3D();
Console.WriteLine($"IsCorner() with arcPos_={checkPoint.IsCorner()}");
