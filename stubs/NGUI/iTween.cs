// Stand-in for iTween (iTween library): MoveTo and ValueTo run over 'time' seconds and call their callbacks by name.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear
    }

    private Hashtable args;
    private bool move;
    private bool local;
    private float time = 1f;
    private float elapsed;
    private Vector3 fromPosition;
    private Vector3 toPosition;
    private float fromValue;
    private float toValue;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable h = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            h[args[i]] = args[i + 1];
        }
        return h;
    }

    // Moves target to args["position"] (local when "islocal" is true), then sends "oncomplete" to "oncompletetarget" or target.
    public static void MoveTo(GameObject target, Hashtable args)
    {
        iTween t = Launch(target, args);
        t.move = true;
        t.local = args["islocal"] is bool b && b;
        t.fromPosition = t.local ? target.transform.localPosition : target.transform.position;
        t.toPosition = args["position"] is Vector3 v ? v : t.fromPosition;
    }

    // Sends "onupdate" with the value going from args["from"] to args["to"] each frame, then "oncomplete".
    public static void ValueTo(GameObject target, Hashtable args)
    {
        iTween t = Launch(target, args);
        t.fromValue = Convert.ToSingle(args["from"] ?? 0f);
        t.toValue = Convert.ToSingle(args["to"] ?? 1f);
    }

    private static iTween Launch(GameObject target, Hashtable args)
    {
        iTween t = target.AddComponent<iTween>();
        t.args = args;
        // 'speed' is not read, so only 'time' sets the duration.
        t.time = args.ContainsKey("time") ? Convert.ToSingle(args["time"]) : 1f;
        return t;
    }

    // A point on the Catmull-Rom curve through the path's points; percent runs from 0 (first point) to 1 (last point).
    public static Vector3 PointOnPath(Vector3[] path, float percent)
    {
        int n = path.Length;
        if (n < 2)
        {
            return n == 1 ? path[0] : Vector3.zero;
        }
        Vector3[] p = new Vector3[n + 2];
        Array.Copy(path, 0, p, 1, n);
        p[0] = path[0] + (path[0] - path[1]);
        p[n + 1] = path[n - 1] + (path[n - 1] - path[n - 2]);
        float s = Mathf.Clamp01(percent) * (n - 1);
        int i = Math.Min((int)s, n - 2);
        float u = s - i;
        Vector3 a = p[i];
        Vector3 b = p[i + 1];
        Vector3 c = p[i + 2];
        Vector3 d = p[i + 3];
        return ((-a + b * 3f - c * 3f + d) * (u * u * u) + (a * 2f - b * 5f + c * 4f - d) * (u * u) + (c - a) * u + b * 2f) * 0.5f;
    }

    private void Update()
    {
        if (args == null)
        {
            return;
        }
        elapsed += Time.deltaTime;
        // Always linear, and 'easetype', 'delay' and 'looptype' are ignored, while iTween eases
        // with easeOutExpo by default and honours them.
        float f = time > 0f ? Mathf.Clamp01(elapsed / time) : 1f;
        if (move)
        {
            Vector3 v = Vector3.Lerp(fromPosition, toPosition, f);
            if (local)
            {
                transform.localPosition = v;
            }
            else
            {
                transform.position = v;
            }
        }
        else
        {
            Callback("onupdate", fromValue + (toValue - fromValue) * f);
        }
        if (f >= 1f)
        {
            enabled = false;
            Destroy(this);
            // Sends null, so 'oncompleteparams' is ignored, while iTween passes it as the message
            // argument.
            Callback("oncomplete", null);
        }
    }

    private void Callback(string key, object value)
    {
        if (args[key] is string method)
        {
            GameObject target = args[key + "target"] as GameObject;
            (target != null ? target : gameObject).SendMessage(method, value, SendMessageOptions.DontRequireReceiver);
        }
    }
}
