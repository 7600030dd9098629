// The start: does the host's part, as the mod loader and the game would, and no more.
var plugin = new ZoomSpeed.ZoomSpeed();
plugin.SendMessage("Awake");
Zoom();
plugin.SendMessage("OnDestroy");
Zoom();

static void Zoom()
{
    var camera = new GameCamera();
    camera.SendMessage("UpdateCamera", 1f);
    camera.SendMessage("UpdateCamera", 1f);
    System.Console.WriteLine($"zoom sensitivity {camera.m_zoomSens}, distance {camera.m_distance}");
}
