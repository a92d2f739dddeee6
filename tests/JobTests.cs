/*
 * Checks the expected behaviour of the predicate types through List Find, FindAll and Exists on
 * small fixtures. Helper methods rebuild the member and supplier lists for each test, so no test
 * depends on another. The fixtures mix upper and lower case on purpose, which lets the tests tell
 * case-sensitive ID lookups apart from case-insensitive text search.
 */
using System;
using System.Collections.Generic;
using Xunit;
using static calviVik.Si2y1;

namespace calviVik.Tests
{
	public class JobTests
	{
		static List<Member> Members()
		{
			return new List<Member>
			{
				new Member { ID = "m1", Name = "Ann Lee", Email = "ann@clay.org" },
				new Member { ID = "M2", Name = "Bo Ray", Email = "bo@Weave.net" }
			};
		}

		static List<Supplier> Suppliers()
		{
			return new List<Supplier>
			{
				new Supplier { SupplierID = "s1", MaterialsProvided = new List<string> { "clay" } },
				new Supplier { SupplierID = "s2", MaterialsProvided = new List<string> { "yarn", "clay" } }
			};
		}

		[Fact]
		public void FindsMemberByIdCaseSensitively()
		{
			var members = Members();
			// Five different predicate types are each expected to find the member whose ID is the
			// upper-case "M2".
			var finders = new List<Predicate<Member>>
			{
				new Qb37Cd { xh = "M2" }.Matches,
				new r8X1Te { xj = "M2" }.Matches,
				new Ds2d1R { xm = "M2" }.Matches,
				new Lt2m8F { xp = "M2" }.Matches,
				new Qc74Ba { xr = "M2" }.Matches
			};
			foreach (var find in finders)
			{
				Assert.Equal("Bo Ray", members.Find(find).Name);
			}
			// Lower-case "m2" must not match the stored "M2", which pins down case sensitivity.
			Assert.False(members.Exists(new Qb37Cd { xh = "m2" }.Matches));
		}

		[Fact]
		public void SearchesNameOrEmailIgnoringCase()
		{
			var members = Members();
			Assert.Equal("m1", members.FindAll(new Ed14Bb { xq = "LEE" }.Matches)[0].ID);
			Assert.Equal("M2", members.FindAll(new Ed14Bb { xq = "weave" }.Matches)[0].ID);
			// An empty search term is expected to match every member.
			Assert.Equal(2, members.FindAll(new Ed14Bb { xq = "" }.Matches).Count);
		}

		[Fact]
		public void PicksSessionsBeforeCutOff()
		{
			var cut = new DateTime(2026, 3, 1);
			// Sessions fall one day before, on, and one day after the cut-off, and only the
			// earlier one is expected, so the comparison must be strict.
			var sessions = new List<Session>
			{
				new Session { SessionDate = cut.AddDays(-1), Activity = "Pottery" },
				new Session { SessionDate = cut, Activity = "Weaving" },
				new Session { SessionDate = cut.AddDays(1), Activity = "Knitting" }
			};
			var before = sessions.FindAll(new f6TNr7 { xi = cut }.Matches);
			Assert.Equal("Pottery", Assert.Single(before).Activity);
		}

		[Fact]
		public void FindsSupplierById()
		{
			var suppliers = Suppliers();
			Assert.Equal("yarn", suppliers.Find(new t3NKg2 { xn = "s2" }.Matches).MaterialsProvided[0]);
			Assert.Equal("yarn", suppliers.Find(new w9N1Es { xo = "s2" }.Matches).MaterialsProvided[0]);
			Assert.False(suppliers.Exists(new t3NKg2 { xn = "S2" }.Matches));
		}

		[Fact]
		public void FindsSuppliersOfEachStockedMaterial()
		{
			var suppliers = Suppliers();
			// No supplier provides "glass", so both of its counts are expected to be zero.
			var stock = new Dictionary<string, int> { { "clay", 5 }, { "yarn", 2 }, { "glass", 1 } };
			var found = new List<string>();
			Ht24Ga h = null;
			o0A5Pr o = null;
			foreach (var item in stock)
			{
				h = new Ht24Ga(h) { xk = item };
				o = new o0A5Pr(o) { xl = item };
				// Each entry is the key followed by the two counts; for example, "clay" with two
				// suppliers from each finder gives "clay22".
				found.Add(item.Key + suppliers.FindAll(h.Matches).Count + suppliers.FindAll(o.Matches).Count);
			}
			Assert.Equal(new[] { "clay22", "yarn11", "glass00" }, found);
		}
	}
}
