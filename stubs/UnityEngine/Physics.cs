// Stand-in for Unity's 2D physics as the scripts use it: layers and masks, box colliders,
// Physics2D.Linecast/LinecastAll against the masked layers (nearest first, triggers included),
// and OnTriggerEnter2D when two colliders start to overlap and one is a trigger.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct LayerMask
    {
        private static readonly Dictionary<string, int> layers = new Dictionary<string, int>();
        public int value;

        public static implicit operator int(LayerMask mask) { return mask.value; }
        public static implicit operator LayerMask(int v) { return new LayerMask { value = v }; }

        /// <summary>A layer name gets its number on first use, from 8 up as Unity's user layers.</summary>
        public static int NameToLayer(string layerName)
        {
            // An unknown name gets a new number here, unlike Unity, which returns -1 for a layer
            // name not defined in the project.
            if (!layers.TryGetValue(layerName, out int n)) layers[layerName] = n = 8 + layers.Count;
            return n;
        }

        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (string l in layerNames) mask |= 1 << NameToLayer(l);
            return mask;
        }

        internal static void Reset() { layers.Clear(); }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
        public float distance;
        public Transform transform { get { return collider == null ? null : collider.transform; } }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;

        internal virtual bool Bounds(out Vector2 min, out Vector2 max) { min = max = default(Vector2); return false; }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
        public Vector2 offset;

        internal override bool Bounds(out Vector2 min, out Vector2 max)
        {
            Vector3 s = transform.lossyScale;
            Vector2 c = (Vector2)transform.position + new Vector2(offset.x * s.x, offset.y * s.y);
            Vector2 half = new Vector2(Math.Abs(size.x * s.x) / 2, Math.Abs(size.y * s.y) / 2);
            min = c - half;
            max = c + half;
            return true;
        }
    }

    public static class Physics2D
    {
        private static readonly HashSet<(int, int)> ignored = new HashSet<(int, int)>();
        private static HashSet<(Collider2D, Collider2D)> contacts = new HashSet<(Collider2D, Collider2D)>();

        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true)
        {
            if (ignore) { ignored.Add((layer1, layer2)); ignored.Add((layer2, layer1)); }
            else { ignored.Remove((layer1, layer2)); ignored.Remove((layer2, layer1)); }
        }

        public static RaycastHit2D Linecast(Vector2 start, Vector2 end, int layerMask)
        {
            RaycastHit2D[] hits = LinecastAll(start, end, layerMask);
            return hits.Length > 0 ? hits[0] : new RaycastHit2D();
        }

        public static RaycastHit2D[] LinecastAll(Vector2 start, Vector2 end, int layerMask)
        {
            List<RaycastHit2D> hits = new List<RaycastHit2D>();
            foreach (Collider2D c in Active())
            {
                if ((layerMask & (1 << c.gameObject.layer)) == 0 || !c.Bounds(out Vector2 min, out Vector2 max)) continue;
                if (Segment(start, end, min, max, out float t))
                    hits.Add(new RaycastHit2D { collider = c, distance = t * Length(end - start) });
            }
            return hits.OrderBy(h => h.distance).ToArray();
        }

        private static float Length(Vector2 v) { return (float)Math.Sqrt(v.x * v.x + v.y * v.y); }

        // Slab test: where the segment start + t(end - start), t in [0, 1], first meets the box.
        private static bool Segment(Vector2 a, Vector2 b, Vector2 min, Vector2 max, out float tEnter)
        {
            float t0 = 0f, t1 = 1f;
            tEnter = 0f;
            float[] p = { a.x, a.y }, d = { b.x - a.x, b.y - a.y }, lo = { min.x, min.y }, hi = { max.x, max.y };
            for (int i = 0; i < 2; i++)
            {
                if (Math.Abs(d[i]) < 1e-9f) { if (p[i] < lo[i] || p[i] > hi[i]) return false; continue; }
                float ta = (lo[i] - p[i]) / d[i], tb = (hi[i] - p[i]) / d[i];
                if (ta > tb) { float s = ta; ta = tb; tb = s; }
                t0 = Math.Max(t0, ta);
                t1 = Math.Min(t1, tb);
                if (t0 > t1) return false;
            }
            tEnter = t0;
            return true;
        }

        private static List<Collider2D> Active()
        {
            List<Collider2D> list = new List<Collider2D>();
            foreach (Transform root in Engine.roots.ToList())
                foreach (GameObject g in Engine.Subtree(root.gameObject))
                    if (g.activeInHierarchy)
                        foreach (Component c in g.components)
                            if (c is Collider2D col && col.enabled && col.IsAlive) list.Add(col);
            return list;
        }

        /// <summary>Called each frame: new overlaps of a trigger send OnTriggerEnter2D to both sides.</summary>
        internal static void UpdateContacts()
        {
            // Any overlap of two colliders with at least one trigger counts, with no Rigidbody2D
            // needed, unlike Unity, which needs a body on one side; OnTriggerStay2D and
            // OnTriggerExit2D are never sent here.
            List<Collider2D> all = Active();
            HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
            List<(Collider2D, Collider2D)> entered = new List<(Collider2D, Collider2D)>();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider2D a = all[i], b = all[j];
                    if (!(a.isTrigger || b.isTrigger) || ignored.Contains((a.gameObject.layer, b.gameObject.layer))) continue;
                    if (a.transform.IsChildOf(b.transform) || b.transform.IsChildOf(a.transform)) continue;
                    a.Bounds(out Vector2 amin, out Vector2 amax);
                    b.Bounds(out Vector2 bmin, out Vector2 bmax);
                    if (amin.x > bmax.x || bmin.x > amax.x || amin.y > bmax.y || bmin.y > amax.y) continue;
                    now.Add((a, b));
                    if (!contacts.Contains((a, b))) entered.Add((a, b));
                }
            contacts = now;
            foreach ((Collider2D a, Collider2D b) in entered)
            {
                Notify(a, b);
                Notify(b, a);
            }
        }

        // Unity sends the message to the collider's object and to the body it moves with; here, its ancestors.
        private static void Notify(Collider2D self, Collider2D other)
        {
            if (!self.IsAlive || !other.IsAlive) return;
            for (Transform t = self.transform; t != null; t = t.parent)
                foreach (MonoBehaviour b in t.gameObject.components.OfType<MonoBehaviour>().ToList())
                    if (Engine.Running(b)) Engine.Send(b, "OnTriggerEnter2D", other);
        }

        internal static void Reset() { ignored.Clear(); contacts.Clear(); }
    }
}
