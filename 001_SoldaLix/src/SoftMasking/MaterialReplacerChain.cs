using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SoftMasking {
	/// <summary>
	/// Chain of replacers. Chain is sorted by orders of the replacers.
	/// Chain reports the order of its first replacer.
	/// </summary>
	public class MaterialReplacerChain : IMaterialReplacer {
		public int order {get; private set;}
		public Material Replace (Material material) {
			// The first non-null result, in ascending order, wins. Null means no replacer handled
			// the material.
			for (int i = 0; i < _replacers.Count; ++ i) {
				var result = _replacers[i].Replace(material);
				if (result != null)
					return result;
			}
			return null;
		}

		public MaterialReplacerChain (IEnumerable<IMaterialReplacer> replacers, IMaterialReplacer yetAnother) {
			_replacers = replacers.ToList ();
			// yetAnother is sorted along with the rest and may land anywhere. It also ensures
			// index 0 exists.
			_replacers.Add(yetAnother);
			Initialize ();
		}

		void Initialize ()	{
			// List.Sort is unstable, so replacers with equal order may run in either order.
			_replacers.Sort ((a, b) => a.order.CompareTo (b.order));
			order = _replacers [0].order;
		}

		readonly List<IMaterialReplacer> _replacers;
	}
}
