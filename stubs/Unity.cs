// Plain stand-in for Unity and the game's camera, so the plugin and its patch can run here.
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void SendMessage(string methodName, params object[] args) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke(this, args);
    }
}

public class GameCamera : UnityEngine.MonoBehaviour
{
    public float m_zoomSens = 10f;
    public float m_distance = 50f;

    private void UpdateCamera(float scroll)
    {
        m_distance -= scroll * m_zoomSens;
    }
}
