/*
 * Holds empty handlers named for the Reporter's start, show, hide and log events. None of them
 * does anything as written.
 */
using UnityEngine;

public class ReporterMessageReceiver : MonoBehaviour
{
    private Reporter reporter;

    void Start ()
    {
    }

    void OnPreStart ()
    {
    }

    void OnHideReporter ()
    {
    }

    void OnShowReporter ()
    {
    }

    void OnLog (Reporter.Log log)
    {
    }
}
