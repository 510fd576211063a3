// Stand-in for the Unity engine (not Unity itself): Transform and RectTransform, a hierarchy of
// positions, rotations and scales.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// World position, rotation and scale are worked out on each read by walking up the parents,
	/// and setting them converts the value into the parent's space. Reparenting moves the object
	/// between its parent's child list and the host's list of roots, and sends activation messages
	/// down the tree when its activity in the hierarchy changes. Dividing by a zero scale gives the
	/// numerator back unchanged.
	/// </summary>
	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform> ();
		Transform parentT;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent { get { return parentT; } set { SetParent (value); } }
		public Transform root { get { return parentT == null ? this : parentT.root; } }
		public int childCount { get { return children.Count; } }
		public Transform GetChild (int index) { return children [index]; }
		public IEnumerator GetEnumerator () { return children.ToList ().GetEnumerator (); }
		public void SetAsFirstSibling ()
		{
			if (parentT != null) {
				parentT.children.Remove (this);
				parentT.children.Insert (0, this);
			}
		}

		public void SetParent (Transform p, bool worldPositionStays = true)
		{
			Vector3 pos = position, scale = lossyScale;
			Quaternion rot = rotation;
			bool wasActive = gameObject.activeInHierarchy;
			if (parentT != null)
				parentT.children.Remove (this);
			else
				EngineHost.roots.Remove (gameObject);
			parentT = p;
			if (p != null)
				p.children.Add (this);
			else if (!gameObject.destroyed)
				EngineHost.roots.Add (gameObject);
			if (worldPositionStays) {
				position = pos;
				rotation = rot;
				Vector3 ps = p == null ? Vector3.one : p.lossyScale;
				localScale = new Vector3 (Div (scale.x, ps.x), Div (scale.y, ps.y), Div (scale.z, ps.z));
			}
			if (wasActive != gameObject.activeInHierarchy)
				gameObject.Broadcast (!wasActive);
		}
		static float Div (float a, float b) { return b == 0 ? a : a / b; }

		public Transform Find (string path)
		{
			Transform t = this;
			foreach (string part in path.Split ('/')) {
				t = t.children.FirstOrDefault (c => c.gameObject.name == part);
				if (t == null)
					return null;
			}
			return t;
		}
		public Transform FindChild (string path) { return Find (path); }

		public Vector3 lossyScale {
			get {
				Vector3 p = parentT == null ? Vector3.one : parentT.lossyScale;
				return new Vector3 (p.x * localScale.x, p.y * localScale.y, p.z * localScale.z);
			}
		}
		public Quaternion rotation {
			get { return parentT == null ? localRotation : parentT.rotation * localRotation; }
			set { localRotation = parentT == null ? value : Quaternion.Inverse (parentT.rotation) * value; }
		}
		public Vector3 position {
			get { return parentT == null ? localPosition : parentT.TransformPoint (localPosition); }
			set { localPosition = parentT == null ? value : parentT.InverseTransformPoint (value); }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler (value); } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler (value); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public Vector3 TransformPoint (Vector3 p)
		{
			Vector3 s = lossyScale;
			return position + rotation * new Vector3 (p.x * s.x, p.y * s.y, p.z * s.z);
		}
		public Vector3 InverseTransformPoint (Vector3 p)
		{
			Vector3 s = lossyScale, q = Quaternion.Inverse (rotation) * (p - position);
			return new Vector3 (Div (q.x, s.x), Div (q.y, s.y), Div (q.z, s.z));
		}

		internal void CopyPlacement (Transform source)
		{
			localPosition = source.localPosition;
			localRotation = source.localRotation;
			localScale = source.localScale;
			if (this is RectTransform rt && source is RectTransform rs) {
				rt.sizeDelta = rs.sizeDelta;
				rt.pivot = rs.pivot;
			}
		}
		internal override void CopyFrom (Component source, Dictionary<Object, Object> map) { }
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta = new Vector2 (100, 100);
		public Vector2 pivot = new Vector2 (0.5f, 0.5f);
		public Rect rect { get { return new Rect (-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y); } }
	}
}
