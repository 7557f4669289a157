/*
 * Scans every object Unity's search returns and collects those named exactly as given; no match
 * yields an empty array.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GalvoVex
{
	sealed class Utils {
		
		public static GameObject[] FindGameObjectsWithName( string name ) {		
			var objs = GameObject.FindObjectsOfType(typeof(GameObject)) as GameObject[];		
			var result = new List<GameObject>();
			foreach( var go in objs ) {
				// String equality here is ordinal and case-sensitive.
				if ( go.name == name ) {
					result.Add( go );
				}
			}
			return result.ToArray();		
		}
	}	
}
