/*
 * Steps AdScheduler through 3000 frames, calling Update and then its coroutines, and logs seconds
 * and spiral angle whenever button alpha, audio playback or message count changes.
 */
#:property EnableDefaultCompileItems=true
#:property Nullable=disable
// The Unity player's part
using UnityEngine;
var scheduler = new AdScheduler { button = new() { color = new(1), pixelInset = new(0, 0, 100, 50) }, audio1 = new(), spiral = new(), adHandler = new() };
scheduler.Start();
var last = "";
for (var frame = 0; frame < 3000; frame++)
{
	// Frame 50 taps (10, 10), inside the button's 100 by 50 inset, and frame 100 taps (200, 10),
	// outside it.
	Input.touches = frame == 50 ? [new(TouchPhase.Began, new(10, 10))] : frame == 100 ? [new(TouchPhase.Began, new(200, 10))] : [];
	scheduler.Update();
	scheduler.RunCoroutines();
	var state = $"{scheduler.button.color.a} {scheduler.audio1.isPlaying} {scheduler.adHandler.messages}";
	if (state != last) Console.WriteLine($"{frame / 50.0} {last = state} {scheduler.spiral.transform.z}");
}
