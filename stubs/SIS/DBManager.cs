// Stand-in for the shop asset's purchase database (SIS.DBManager). No store is reached and nothing is ever
// bought here, so its record of bought products stays empty: every product answers unpaid.
using System.Collections.Generic;
using UnityEngine;

namespace SIS {
	public class DBManager : MonoBehaviour {
		static DBManager instance;
		readonly HashSet<string> bought = new HashSet<string> ();

		void Awake () {
			instance = this;
		}

		// The instance in the running scene; false when there is none.
		public static DBManager GetInstance () {
			return instance;
		}

		public static void ClearAll () {
			if (instance) {
				instance.bought.Clear ();
			}
		}

		public void Init () {
			bought.Clear ();
		}
	}
}
