// Plain stand-in for the Unity engine: every object made joins one static list, the loaded scene.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public static readonly List<Object> Scene = new List<Object>();
		public string name;

		public Object () {
			Scene.Add(this);
		}

		public static T[] FindObjectsOfType<T> () where T : Object {
			return Scene.OfType<T>().ToArray();
		}
	}

	public class MonoBehaviour : Object {
	}

	public class Material : Object {
	}

	public class Renderer : Object {
		public Material sharedMaterial;
	}
}
