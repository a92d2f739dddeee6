/*
 * Builds small in-memory lists of members, sessions and suppliers and a stock count per material,
 * then prints five numbered lookups. Each lookup sets a field on a new object and passes its
 * Matches method to List Find or FindAll as the predicate, so the list walks the items and the
 * object decides each match.
 */
using System;
using System.Collections.Generic;
using static calviVik.Si2y1;

namespace calviVik.Example
{
	internal static class Program
	{
		private static void Main()
		{
			var members = new List<Member>
			{
				new Member { ID = "m1", Name = "Ann Lee", Email = "ann@clay.org" },
				new Member { ID = "m2", Name = "Bo Ray", Email = "bo@weave.net" }
			};
			var sessions = new List<Session>
			{
				new Session { SessionDate = new DateTime(2026, 1, 10), Activity = "Pottery" },
				new Session { SessionDate = new DateTime(2026, 6, 5), Activity = "Weaving" }
			};
			var suppliers = new List<Supplier>
			{
				new Supplier { SupplierID = "s1", Name = "Clay Co", MaterialsProvided = new List<string> { "clay" } },
				new Supplier { SupplierID = "s2", Name = "Yarn Barn", MaterialsProvided = new List<string> { "yarn", "clay" } }
			};
			var stock = new Dictionary<string, int> { { "clay", 12 }, { "yarn", 4 } };

			Console.WriteLine("1. Member m2: " + members.Find(new Qb37Cd { xh = "m2" }.Matches).Name);
			foreach (var member in members.FindAll(new Ed14Bb { xq = "CLAY" }.Matches))
			{
				Console.WriteLine("2. Search 'CLAY': " + member.Name);
			}
			foreach (var session in sessions.FindAll(new f6TNr7 { xi = new DateTime(2026, 3, 1) }.Matches))
			{
				Console.WriteLine("3. Before 2026-03-01: " + session.Activity);
			}
			Console.WriteLine("4. Supplier s2: " + suppliers.Find(new t3NKg2 { xn = "s2" }.Matches).Name);
			// Starts null so the first Ht24Ga gets no predecessor; each later one is built from
			// the finder of the previous stock entry, which is why this variable is declared
			// outside the loop.
			Ht24Ga finder = null;
			foreach (var item in stock)
			{
				finder = new Ht24Ga(finder) { xk = item };
				foreach (var supplier in suppliers.FindAll(finder.Matches))
				{
					Console.WriteLine("5. " + item.Key + " (" + item.Value + " in stock): " + supplier.Name);
				}
			}
		}
	}
}
