/*
 * Defines plain records for members, sessions, suppliers, feedback and craft templates. It also
 * defines small matcher classes that each hold one value and test a single record against it,
 * returning a bool. A matcher's field must be set before its Matches method is called. ID tests
 * use Operators.CompareString with TextCompare false, a binary comparison, so IDs that differ only
 * in case do not match.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace calviVik
{
	public partial class Si2y1
	{
		private struct Feedback
		{
			public string ParticipantID;

			public int Rating;

			public string Comments;

			public DateTime SubmissionDate;
		}

		private struct CraftTemplate
		{
			public string TemplateName;

			public List<string> Materials;

			public int ComplexityLevel;

			public string Instructions;

			public int EstimatedTimeMinutes;
		}

		internal struct Supplier
		{
			public string SupplierID;

			public string Name;

			public string ContactEmail;

			public List<string> MaterialsProvided;
		}

		internal struct Member
		{
			public string ID;

			public string Name;

			public string Email;

			public DateTime RegisteredDate;

			public string ThemePreference;

			public bool PaymentStatus;
		}

		internal struct Session
		{
			public DateTime SessionDate;

			public string Activity;

			public string Details;

			public string UserID;
		}

		internal sealed class Qb37Cd
		{
			public string xh;

			internal bool Matches(Member member)
			{
				// Exact, case-sensitive ID match: "abc" against "ABC" gives false. CompareString
				// treats null as an empty string, so a null ID equals "".
				return Operators.CompareString(member.ID, xh, TextCompare: false) == 0;
			}
		}

		internal sealed class f6TNr7
		{
			public DateTime xi;

			public f6TNr7()
			{
			}

			internal bool Matches(Session session)
			{
				// True only for sessions strictly before xi; a session dated exactly xi is
				// excluded.
				return DateTime.Compare(session.SessionDate, xi) < 0;
			}
		}

		internal sealed class r8X1Te
		{
			public string xj;

			public r8X1Te()
			{
			}

			internal bool Matches(Member member)
			{
				return Operators.CompareString(member.ID, xj, TextCompare: false) == 0;
			}
		}

		internal sealed class Ht24Ga
		{
			public KeyValuePair<string, int> xk;

			/// <summary>
			/// Copy constructor: with a null argument, xk stays the default pair, a null key and 0.
			/// </summary>
			public Ht24Ga(Ht24Ga other)
			{
				if (other != null)
				{
					xk = other.xk;
				}
			}

			internal bool Matches(Supplier supplier)
			{
				// Only the key, a material name, is tested and the count in Value is ignored.
				// MaterialsProvided must be non-null.
				return supplier.MaterialsProvided.Contains(xk.Key);
			}
		}

		internal sealed class o0A5Pr
		{
			public KeyValuePair<string, int> xl;

			public o0A5Pr(o0A5Pr other)
			{
				if (other != null)
				{
					xl = other.xl;
				}
			}

			internal bool Matches(Supplier supplier)
			{
				return supplier.MaterialsProvided.Contains(xl.Key);
			}
		}

		internal sealed class Ds2d1R
		{
			public string xm;

			public Ds2d1R()
			{
			}

			internal bool Matches(Member member)
			{
				return Operators.CompareString(member.ID, xm, TextCompare: false) == 0;
			}
		}

		internal sealed class t3NKg2
		{
			public string xn;

			public t3NKg2()
			{
			}

			internal bool Matches(Supplier supplier)
			{
				// Matches a supplier by exact, case-sensitive SupplierID.
				return Operators.CompareString(supplier.SupplierID, xn, TextCompare: false) == 0;
			}
		}

		internal sealed class w9N1Es
		{
			public string xo;

			public w9N1Es()
			{
			}

			internal bool Matches(Supplier supplier)
			{
				return Operators.CompareString(supplier.SupplierID, xo, TextCompare: false) == 0;
			}
		}

		internal sealed class Lt2m8F
		{
			public string xp;

			public Lt2m8F()
			{
			}

			internal bool Matches(Member member)
			{
				return Operators.CompareString(member.ID, xp, TextCompare: false) == 0;
			}
		}

		internal sealed class Ed14Bb
		{
			public string xq;

			public Ed14Bb()
			{
			}

			internal bool Matches(Member member)
			{
				// Case-insensitive substring test on name or email, so "ann" matches "Joanne".
				// Name, Email and xq must be non-null, and an empty xq matches every member.
				return member.Name.ToLower().Contains(xq.ToLower()) || member.Email.ToLower().Contains(xq.ToLower());
			}
		}

		internal sealed class Qc74Ba
		{
			public string xr;

			public Qc74Ba()
			{
			}

			internal bool Matches(Member member)
			{
				return Operators.CompareString(member.ID, xr, TextCompare: false) == 0;
			}
		}
	}
}
