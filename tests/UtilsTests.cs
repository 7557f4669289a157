/*
 * Checks that FindGameObjectsWithName returns only exact, case-sensitive name matches, in creation
 * order, and an empty result when none match.
 */
using UnityEngine;
using Xunit;

namespace GalvoVex.Tests
{
	public class UtilsTests
	{
		[Fact]
		public void FindsObjectsByExactName ()
		{
			var first = new GameObject ("Crate");
			var second = new GameObject ("Crate");
			new GameObject ("crate");

			Assert.Equal (new[] { first, second }, Utils.FindGameObjectsWithName ("Crate"));
			Assert.Empty (Utils.FindGameObjectsWithName ("Barrel"));
		}
	}
}
