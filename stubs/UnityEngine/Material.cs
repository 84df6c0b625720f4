// Stand-in for Unity's Material, not the engine: it keeps its colours by name.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Material
	{
		private readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

		public Color color
		{
			get { return GetColor("_Color"); }
			set { SetColor("_Color", value); }
		}

		public Color GetColor(string name)
		{
			Color value;
			colors.TryGetValue(name, out value);
			return value;
		}

		public void SetColor(string name, Color value)
		{
			colors[name] = value;
		}
	}
}
