// Stands in for UnityDI: BuildUp fills [Dependency] properties from the given instances.
using System.Linq;

namespace UnityDI {
	public interface IDependent {
		void OnInjected ();
	}

	public class DependencyAttribute : Attribute {
	}

	public static class Container {
		public static void BuildUp (object target, params object[] instances) {
			foreach (var property in target.GetType().GetProperties().Where(p => p.IsDefined(typeof(DependencyAttribute), true))) {
				property.SetValue(target, instances.FirstOrDefault(property.PropertyType.IsInstanceOfType));
			}
			(target as IDependent)?.OnInjected();
		}
	}
}
