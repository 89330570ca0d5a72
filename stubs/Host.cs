// Stand-in for the host's part of the Unity player, for the example and the tests only: it
// activates a scene, passes frames of game time (Start, Update and coroutines, in Unity's order)
// and delivers taps to EZ GUI buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Host
{
    public const float FRAME = 1.0f / 32.0f;

    internal static readonly List<MonoBehaviour> m_Behaviours = new List<MonoBehaviour>();
    private static readonly List<Routine> m_Routines = new List<Routine>();
    private static double m_dClock;
    private static double m_dGameTime;

    private class Routine
    {
        public IEnumerator m_Steps;
        public object m_Wait;
        public double m_dResumeAt;
    }

    // A new scene: nothing of the one before runs or listens any more.
    public static void Reset()
    {
        m_Behaviours.Clear();
        m_Routines.Clear();
        m_dGameTime = 0.0;
        Time.timeScale = 1.0f;
        GameCenterManager.Reset();
    }

    // Awake on activation, then the first frame, which sends Start.
    public static void Activate(GameObject scene)
    {
        scene.SetActive(true);
        Frame(0.0);
    }

    // That many seconds in frames; game time passes at Time.timeScale.
    public static void Wait(float fSeconds)
    {
        double dEnd = m_dClock + fSeconds;
        while (m_dClock < dEnd)
            Frame(Math.Min(FRAME, dEnd - m_dClock));
    }

    // A tap reaches a button only while its object is active and its collider is on.
    public static bool Tap(GameObject button, POINTER_INFO.INPUT_EVENT evt = POINTER_INFO.INPUT_EVENT.TAP)
    {
        Collider collider = button.GetComponent<Collider>();
        if (!button.activeInHierarchy || collider == null || !collider.enabled)
            return false;
        button.GetComponent<UIButton>().Input(evt);
        return true;
    }

    internal static void StartCoroutine(IEnumerator steps)
    {
        Routine routine = new Routine();
        routine.m_Steps = steps;
        m_Routines.Add(routine);
        Step(routine);
    }

    private static void Frame(double dSeconds)
    {
        m_dClock += dSeconds;
        m_dGameTime += dSeconds * Time.timeScale;
        foreach (MonoBehaviour behaviour in Running().Where(b => !b.m_bStarted))
        {
            behaviour.m_bStarted = true;
            behaviour.Send("Start");
        }
        foreach (MonoBehaviour behaviour in Running())
            behaviour.Send("Update");
        foreach (Routine routine in m_Routines.ToArray())
        {
            if (!(routine.m_Wait is WaitForEndOfFrame) && m_dGameTime >= routine.m_dResumeAt)
                Step(routine);
        }
        foreach (Routine routine in m_Routines.ToArray())
        {
            if (routine.m_Wait is WaitForEndOfFrame)
                Step(routine);
        }
    }

    private static MonoBehaviour[] Running()
    {
        return m_Behaviours.Where(b => b.enabled && b.gameObject.activeInHierarchy).ToArray();
    }

    private static void Step(Routine routine)
    {
        if (!routine.m_Steps.MoveNext())
        {
            m_Routines.Remove(routine);
            return;
        }
        routine.m_Wait = routine.m_Steps.Current;
        WaitForSeconds wait = routine.m_Wait as WaitForSeconds;
        routine.m_dResumeAt = m_dGameTime + (wait == null ? 0.0 : wait.m_fSeconds);
    }
}
