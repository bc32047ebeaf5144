using System;
using System.Runtime.Serialization;

using ZenreTix;


namespace ZenreTix.CRM.Security
{
    [Serializable]
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
	public class FunctionRight : ItemRight
	{
		/// <summary>
		/// No constructor here sets this, so a new instance is inactive until deserialization or a
		/// derived class sets it.
		/// </summary>
		[DataMember(Name = "Active")] protected bool _active;
		/// <summary>
		/// DataContractSerializer does not run field initialisers, so a member missing from the
		/// payload leaves the field null rather than empty.
		/// </summary>
		[DataMember(Name = "Key")] protected string _key = string.Empty;
		[DataMember(Name = "Name")] protected string _name = string.Empty;
		[DataMember(Name = "Description")] protected string _description = string.Empty;
		#region Constructors

		public FunctionRight()
			: base()
			// Reserved for serialization.
		{ 
		}

		public FunctionRight (int id) 
			: base()
		{ 
		}

		public FunctionRight(string keyName) 
			: base()
		{
			_key = keyName;
		}
		#endregion //Constructors


		/// <summary>
		/// Returns true if the function is active, and should run
		/// </summary>
		public override bool HasAll
		{
			get
			{
				return _active;
			}
		}

		/// <summary>
		/// Returns true of the function is active
		/// </summary>
		protected override bool IgnoreReason
		{
			get
			{
				// An active function needs no explanation, so its reason is ignored whenever it is
				// active.
				return HasAll;
			}
		}


		/// <summary>
		/// This right is not active, and should not run.
		/// </summary>
		public override bool HasNone
		{
			get
			{
				return !_active;
			}
		}

		/// <summary>
		/// This function is active.
		/// </summary>
		public override bool IsActive
		{
			get
			{
				return _active;
			}
		}

		/// <summary>
		/// Gets the name of this function.
		/// </summary>
		public string Name
		{
			get { return _name; }
		}

		public string Description
		{
			get { return _description; }
		}

	}
}
