// Stand-in for the on-screen log-viewer plug-in ("Reporter"): nothing is drawn here; the log goes to stdout.
using UnityEngine;

public class Reporter : MonoBehaviour
{
    public class Log
    {
    }

    /// <summary>Draws the log viewer (nothing to draw here).</summary>
    public void OnGUIDraw() { }
}
