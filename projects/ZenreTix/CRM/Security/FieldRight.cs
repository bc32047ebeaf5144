using System;
using System.Runtime.Serialization;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Exceptions;


namespace ZenreTix.CRM.Security
{
	/// <summary>
	/// Description of the rights to a specific object field. 
	/// </summary>
	[Serializable]
	[DataContract(Name = "FieldRight", Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public sealed class FieldRight : ItemRight, ICloneable
    {
		/// <summary>
		/// Server preference, storing the granted rights.
		/// </summary>
		[DataMember(Name = "Mask")] private readonly EFieldRight _mask;

		/// <summary>
		/// Creates a <code>FieldRight</code> with no rights.
		/// </summary>
		public FieldRight()
		{
			// The reason stays whatever the base class initialises it to; only the mask is set
			// here.
			_mask = EFieldRight.None;
		}

		/// <summary>
		/// Creates a <code>FieldRight</code> with a set of rights.
		/// </summary>
		/// <param name="right">A logical representation of a set of rights.</param>
		public FieldRight(EFieldRight right)
		{
			_mask = right;
		}

		/// <summary>
		/// Creates a <code>FieldRight</code> with a set of rights and a reason for the permission set.
		/// </summary>
		/// <param name="right">A logical representation of a set of rights.</param>
		/// <param name="theReason">A reason for the rights.</param>
		public FieldRight(EFieldRight right, string theReason)
		{
			_mask = right;
			_reason = theReason;
		}

		/// <summary>
		/// Gets the mask of granted rights.
		/// </summary>
		public EFieldRight Mask
		{
			get
			{
				return _mask;
			}
		}

		/// <summary>
		/// Returns true if this right fits for both read and update 
		/// </summary>
		public override bool HasAll
		{
			get
			{
				// True only when every bit of Update is present, so Read alone never counts as
				// HasAll.
				return ((_mask & EFieldRight.Update) == EFieldRight.Update);
			}
		}

		/// <summary>
		/// Returns true if the mask is exactly the update right, with no UI hints.
		/// </summary>
		protected override bool IgnoreReason
		{
			get
			{
				// Exact equality, so any UI-hint bit on top of Update makes the reason relevant
				// again.
				return _mask == EFieldRight.Update;
			}
		}

		/// <summary>
		/// This right fits neither read nor update 
		/// </summary>
		public override bool HasNone
		{
			get
			{
				return _mask == EFieldRight.None;
			}
		}

		/// <summary>
		/// "Is Active" means it has the Update flag
		/// </summary>
		public override bool IsActive
		{
			get
			{
				return ((_mask & EFieldRight.Update) == EFieldRight.Update);
			}
		}



		/// <summary>
		/// Test if the given control must be Mandatory to fit this rights mask.
		/// </summary>
		public bool IsMandatory
		{
			get
			{
				return ((_mask & EFieldRight.UIHintMandatory) == EFieldRight.UIHintMandatory);
			}
		}

        /// <summary>
        /// Test if the given control must be visible to fit this rights mask.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return ((_mask & EFieldRight.Read) == EFieldRight.Read);
            }
        }

		/// <summary>
		/// Check if this instance has the specified right(s).
		/// </summary>
		/// <param name="right">The right you're interested in.</param>
		/// <returns><code>true</code> if the right is as granted, otherwise <code>false</code>.</returns>
		public bool CanDo(EFieldRight right)
		{
			// True when any one requested bit is granted, so a combined request passes with only
			// one of them. Use CanDoAll when every bit is needed.
			return ((right & _mask) != 0);
		}

		/// <summary>
		/// True when the field's value may be read (any Read bit granted).
		/// </summary>
		public bool CanRead() => CanDo(EFieldRight.Read);

		/// <summary>
		/// Check if this instance has both of the specified rights.
		/// </summary>
		/// <param name="right">The rights you're interested in.</param>
		/// <returns><code>true</code> if the rights are as granted, otherwise <code>false</code>.</returns>
		public bool CanDoAll(EFieldRight right)
		{
			// Every requested bit must be granted; extra granted bits do not matter.
			return ((right & _mask) == right);
		}


		/// <summary>
		/// Demand that this instance has the specified right, or throw an exception otherwise.
		/// </summary>
		/// <param name="right">The rights you want demanded.</param>
		/// <exception cref="SoSentryException">
		/// Thrown if the right being demanded is not present in this 'FieldRight'.
		/// </exception>
		public void DemandRight(EFieldRight right)
		{
			// The message carries Reason so the caller can see why access was denied.
			if (!CanDo(right))
				throw new SoSentryException("Sentry denies " + right.ToString() + " access: " + Reason);
		}



		/// <summary>
		/// Check whether the field can be shown in the User Interface
		/// </summary>
		public bool CanUIRead
		{
			get
			{
                // Any Read bit is enough here, whereas IsVisible needs every Read bit.
                return ((int)_mask & (int)EFieldRight.Read) > 0;
			}
		}

		/// <summary>
		/// Check whether the field can editable in the User Interface
		/// </summary>
		public bool CanUIUpdate
		{
			get
			{
                // The ReadOnly hint overrides a granted Write right, so the field can be writable
                // by rights yet still not editable in the UI.
                return ((_mask & EFieldRight.Write) == EFieldRight.Write) && ((_mask & EFieldRight.UIHintReadOnly) == 0);
			}
		}

		/// <summary>
		/// Check whether the field is editable and mandatory in the User Interface
		/// </summary>
		public bool IsUIMandatory
		{
			get
			{
                // The Mandatory hint counts only on an editable field. IsMandatory ignores
                // editability.
                return (CanUIUpdate) && (((int)_mask & (int)EFieldRight.UIHintMandatory) > 0);
			}
		}

		/// <summary>
		/// Demand that this instance has both of the specified rights, or throw an exception otherwise.
		/// </summary>
		/// <param name="right">The rights you want demanded.</param>
		/// <exception cref="SoSentryException">
		/// Thrown if this 'FieldRight' does not hold both of the rights being demanded.
		/// </exception>
		public void DemandAllRights(EFieldRight right)
		{
			if (!CanDoAll(right))
				throw new SoSentryException("Sentry denies " + right.ToString() + " access: " + Reason);
		}

		/// <summary>
		/// Compares reason strings 'semantically', so the same reason is not ADDED twice
		/// when merging          
		/// </summary>
		private static string MergeStrings(string s1, string s2)
		{
			// Only exact duplicates are skipped; a reason already contained inside s1 is appended
			// again. For example, "A" with "B" gives "A\nB", "A\n" with "B" also gives "A\nB", and
			// "A" with "A" gives "A". A null s2 that differs from s1 throws, as does a null s1
			// when s2 is non-empty.
			string theReason = s1;

			if ((s1 != s2) && (s2.Length > 0))
			{
				// We assume here that reasons will always be attached with a starting newline
				// Either we already have a reason
				if (theReason.Length > 0)
				{
					// If the final A is already ending with \n just
					// append next string, otherwise \n also needed
					if (theReason.EndsWith("\n"))
					{
						theReason += s2;
					}
					else
					{
						theReason = theReason + "\n" + s2;
					}
				}
				else
				{
					// First is empty, simply start with second string
					theReason = s2;
				}
			}
			return theReason;
		}

		/// <summary>
		/// Merge two FieldRights together by the "least common denominator" approach:  The result from 
		/// this operation is the rights resulting from the access allowed by the first AND the second.
		/// </summary>
		public static FieldRight operator &(FieldRight f1, FieldRight f2)
		{
			// Rights bits are intersected and hint bits are united, so a Mandatory hint on either
			// side survives. Both operands must be non-null because their masks are read directly.
			return RightsFactory.Get(And(f1._mask, f2._mask), MergeStrings(f1.Reason, f2.Reason));
		}

		/// <summary>
		/// Merge two FieldRights together by the "synergy" approach:  The result from this operator
		/// is the merging of both rights, combined together so that you reserve all the lowest (UI hints) and 
		/// highest (read/update) rights in the entire combined mix.
		/// </summary>
		public static FieldRight operator |(FieldRight f1, FieldRight f2)
		{
			// The mirror image of &: rights bits are united and hint bits are intersected, so a
			// Mandatory hint on only one side is dropped.
			return RightsFactory.Get(Or(f1._mask, f2._mask), MergeStrings(f1.Reason, f2.Reason));
		}

		/// <summary>
		/// Returns this object's string representation.
		/// </summary>
		/// <returns>A string describing this object in a somehow human readable format.</returns>
		public override string ToString()
		{
			return _mask.ToString();
		}



		/// <summary>
		/// Logical operation AND two rights.
		/// </summary>
		/// <param name="r1">Argument.</param>
		/// <param name="r2">Argument.</param>
		public static EFieldRight And(EFieldRight r1, EFieldRight
			r2)
		{
			// The <code>(r1 | r2) & UIHints</code> will feed the original value in the result as long as the 
			// operation is done on the same UIHints-bits
			//
			// The <code>r1 & r2</code> is the "least common denominator" = the rights common to both sides, 
			// so only if a right is present on BOTH sides is it reserved.  We use this approach when merging
			// from what the user can do, as the least common denominator will show exactly what this user
			// can do, given all his rulesets are merged.

			return (r1 & r2 & EFieldRight.Update) | ((r1 | r2) & EFieldRight.UIHints);
		}

		/// <summary>
		///  Logical operation OR two rights.
		/// </summary>
		/// <param name="r1">argument</param>
		/// <param name="r2">argument</param>
		public static EFieldRight Or(EFieldRight r1, EFieldRight r2)
		{
			// The <code>r1 & r2</code> will feed the original value in the result as long as the 
			// operation is done on the same bits
			// 
			// The (r1|r2) will collect together all the rights of both sides, so any right set in either of 
			// the left/right sides will be "preserved".  The highest right will always be an update on one 
			// of the sides, as we're checking the regular read/write-flags, and on both we can increase the 
			// value.  However, the UI-hints must not receive 'increase' but should rather be the lowest
			// common denominator, so 'nothing' will be visible later.

			return (r1 & r2 & EFieldRight.UIHints) | ((r1 | r2) & EFieldRight.Update);
		}

		/// <summary>
		/// Create a new DEEP copy of this rights mask
		/// </summary>
		/// <summary>
		/// Writes the schema type of a serialized right (its mask and reason) for service
		/// descriptions.
		/// </summary>
		internal static void WriteComplexType(System.IO.StringWriter sw)
		{
			sw.Write("<s:complexType name='FieldRight'>");
			sw.Write("<s:sequence>");
			sw.Write("<s:element minOccurs='0' maxOccurs='1' name='Mask' type='s:string' />");
			sw.Write("<s:element minOccurs='0' maxOccurs='1' name='Reason' type='s:string' />");
			sw.Write("</s:sequence>");
			sw.Write("</s:complexType>");
		}

		public object Clone()
		{
			// Strings are immutable, so sharing Reason with the copy cannot couple the two
			// instances.
			return new FieldRight(Mask, Reason);
		}

	}
}
