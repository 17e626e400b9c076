// Replacement for iTween, the outside tweening library the scripts call. Written from its callers: it
// really moves, turns, scales and shakes objects over game time, with easing, delay, loops, pause and
// resume, and sends oncomplete to its target when done. It is a behaviour added to the object it
// moves, so the frame loop runs it like any other.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeInQuint, easeInOutQuint, easeInBack, easeInBounce, easeOutBounce, easeInOutBounce }

    public enum LoopType { none, loop, pingPong }

    private enum Kind { move, rotate, scale, shake }

    private static readonly System.Random shakes = new System.Random();

    private Kind kind;
    private bool by;
    private Hashtable args;
    private Vector3 from;
    private Vector3 to;
    private float delay;
    private float duration;
    private float elapsed;
    private bool running;
    private bool paused;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i < args.Length; i += 2)
        {
            hash[args[i]] = args[i + 1];
        }
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args) => Launch(target, Kind.move, args);
    public static void RotateTo(GameObject target, Hashtable args) => Launch(target, Kind.rotate, args);
    public static void RotateBy(GameObject target, Hashtable args) => Launch(target, Kind.rotate, args, true);
    public static void ScaleTo(GameObject target, Hashtable args) => Launch(target, Kind.scale, args);
    public static void ShakeRotation(GameObject target, Hashtable args) => Launch(target, Kind.shake, args);

    /// <summary>
    /// Halts every tween on the object where it stands.
    /// </summary>
    public static void Pause(GameObject target)
    {
        foreach (iTween tween in target.components.OfType<iTween>())
        {
            tween.paused = true;
        }
    }

    public static void Resume(GameObject target)
    {
        foreach (iTween tween in target.components.OfType<iTween>())
        {
            tween.paused = false;
        }
    }

    /// <summary>
    /// Keys are read whatever their case; a key it doesn't know is ignored.
    /// </summary>
    private static void Launch(GameObject target, Kind kind, Hashtable given, bool by = false)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.by = by;
        tween.args = new Hashtable();
        foreach (DictionaryEntry entry in given)
        {
            tween.args[entry.Key.ToString().ToLowerInvariant()] = entry.Value;
        }
        tween.delay = tween.Number("delay") ?? 0f;
        if (tween.delay <= 0f)
        {
            tween.Begin();
        }
    }

    /// <summary>
    /// A number of any type is a float; null where the key is not given.
    /// </summary>
    private float? Number(string key)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : null;
    }

    private bool local => args["islocal"] is bool islocal && islocal;

    private Vector3 current
    {
        get
        {
            if (kind == Kind.move)
            {
                return local ? transform.localPosition : transform.position;
            }
            return kind == Kind.scale ? transform.localScale : transform.eulerAngles;
        }
        set
        {
            if (kind == Kind.scale)
            {
                transform.localScale = value;
            }
            else if (kind != Kind.move)
            {
                transform.eulerAngles = value;
            }
            else if (local)
            {
                transform.localPosition = value;
            }
            else
            {
                transform.position = value;
            }
        }
    }

    /// <summary>
    /// Starts after the delay: replaces a running tween of the same kind, and takes the start and the
    /// target from where the object stands now.
    /// </summary>
    private void Begin()
    {
        foreach (iTween other in gameObject.components.OfType<iTween>().Where(t => t != this && t.running && t.kind == kind).ToList())
        {
            Destroy(other);
        }
        running = true;
        from = current;
        Vector3 amount = new Vector3(Number("x") ?? 0f, Number("y") ?? 0f, Number("z") ?? 0f);
        if (by)
        {
            to = from + amount * 360f;
        }
        else if (kind == Kind.shake)
        {
            to = amount;
        }
        else
        {
            to = new Vector3(Number("x") ?? from.x, Number("y") ?? from.y, Number("z") ?? from.z);
        }
        float distance = kind == Kind.shake ? Vector3.Distance(amount, new Vector3(0f, 0f, 0f)) : Vector3.Distance(from, to);
        float? speed = Number("speed");
        duration = speed.HasValue ? distance / speed.Value : Number("time") ?? 1f;
    }

    void Update()
    {
        if (paused)
        {
            return;
        }
        elapsed += Time.deltaTime;
        if (!running)
        {
            if (elapsed < delay)
            {
                return;
            }
            Begin();
        }
        float t = duration > 0f ? (elapsed - delay) / duration : 1f;
        LoopType loop = args["looptype"] is LoopType given ? given : LoopType.none;
        if (loop == LoopType.none && t >= 1f)
        {
            Apply(1f);
            Destroy(this);
            if (args["oncomplete"] is string method)
            {
                (args["oncompletetarget"] as GameObject ?? gameObject).SendMessage(method);
            }
            return;
        }
        if (loop == LoopType.loop)
        {
            t %= 1f;
        }
        else if (loop == LoopType.pingPong)
        {
            t %= 2f;
            t = t > 1f ? 2f - t : t;
        }
        Apply(Ease(t));
    }

    /// <summary>
    /// Sets the object at that share of the way; a shake swings around where it was, fading out.
    /// </summary>
    private void Apply(float share)
    {
        if (kind != Kind.shake)
        {
            current = from + (to - from) * share;
            return;
        }
        float swing = 1f - share;
        current = from + new Vector3(to.x * Swing(swing), to.y * Swing(swing), to.z * Swing(swing));
    }

    private static float Swing(float size)
    {
        return size * (float)(shakes.NextDouble() * 2.0 - 1.0);
    }

    private float Ease(float t)
    {
        switch (args["easetype"] is EaseType given ? given : EaseType.linear)
        {
            case EaseType.easeInQuint:
                return t * t * t * t * t;
            case EaseType.easeInOutQuint:
                return t < 0.5f ? 16f * t * t * t * t * t : 1f - (float)Math.Pow(2f - 2f * t, 5) / 2f;
            case EaseType.easeInBack:
                return 2.70158f * t * t * t - 1.70158f * t * t;
            case EaseType.easeInBounce:
                return 1f - BounceOut(1f - t);
            case EaseType.easeOutBounce:
                return BounceOut(t);
            case EaseType.easeInOutBounce:
                return t < 0.5f ? (1f - BounceOut(1f - 2f * t)) / 2f : (1f + BounceOut(2f * t - 1f)) / 2f;
            default:
                return t;
        }
    }

    private static float BounceOut(float t)
    {
        if (t < 1f / 2.75f)
        {
            return 7.5625f * t * t;
        }
        if (t < 2f / 2.75f)
        {
            t -= 1.5f / 2.75f;
            return 7.5625f * t * t + 0.75f;
        }
        if (t < 2.5f / 2.75f)
        {
            t -= 2.25f / 2.75f;
            return 7.5625f * t * t + 0.9375f;
        }
        t -= 2.625f / 2.75f;
        return 7.5625f * t * t + 0.984375f;
    }
}
