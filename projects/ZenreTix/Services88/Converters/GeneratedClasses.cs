namespace ZenreTix.Services88.Converters
{
	using System;

	/// <summary>
	/// Provides a set of static methods for converting between instances of the PaymentTerm class.
	/// </summary>
	public static class PaymentTermConverter
	{
		/// <summary>
		/// Converts a ZenreTix.CRM.Services.PaymentTerm to its Services 8.8 counterpart.
		/// </summary>
		
		public static PaymentTerm ToServices88(this ZenreTix.CRM.Services.PaymentTerm source)
		{
			// A null input gives a null output and no exception, so a missing nested object on one
			// side stays missing on the other.
			if (source == null)
			{
  				return null;
			}
			PaymentTerm toReturn = new PaymentTerm
			{
				Id = source.Id, 
				Value = source.Value, 
				Tooltip = source.Tooltip,
			};
			// This runs after the generated member copies, so any member the hook sets wins over
			// the value copied above. Types whose fields do not map one to one are finished off
			// here.
			CustomConverters.ToServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts a Services 8.8 PaymentTerm to a ZenreTix.CRM.Services.PaymentTerm.
		/// </summary>
		
		public static ZenreTix.CRM.Services.PaymentTerm FromServices88(this PaymentTerm source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.PaymentTerm toReturn = new ZenreTix.CRM.Services.PaymentTerm
			{
				Id = source.Id, 
				Value = source.Value, 
				Tooltip = source.Tooltip,
			};
			CustomConverters.FromServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of ZenreTix.CRM.Services.PaymentTerm to its Services 8.8 counterpart.
		/// </summary>
		
		public static PaymentTerm[] ToServices88(this ZenreTix.CRM.Services.PaymentTerm[] source)
		{
			if (source == null)
			{
  				return null;
			}
			// The result always has the same length and order as the input, so indexes line up
			// between the two arrays. An empty array gives an empty array, not null.
			PaymentTerm[] toReturn = new PaymentTerm[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				// A null element becomes a null element in the same slot, because the single-item
				// overload returns null for null.
				toReturn[i] = ToServices88(source[i]);
			}
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of Services 8.8 PaymentTerm to an array of ZenreTix.CRM.Services.PaymentTerm.
		/// </summary>
		
		public static ZenreTix.CRM.Services.PaymentTerm[] FromServices88(this PaymentTerm[] source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.PaymentTerm[] toReturn = new ZenreTix.CRM.Services.PaymentTerm[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = FromServices88(source[i]);
			}
 
			return toReturn;
		}
		
	}
}


namespace ZenreTix.Services88.Converters
{
	using System;

	/// <summary>
	/// Provides a set of static methods for converting between instances of the PaymentType class.
	/// </summary>
	public static class PaymentTypeConverter
	{
		/// <summary>
		/// Converts a ZenreTix.CRM.Services.PaymentType to its Services 8.8 counterpart.
		/// </summary>
		
		public static PaymentType ToServices88(this ZenreTix.CRM.Services.PaymentType source)
		{
			if (source == null)
			{
  				return null;
			}
			PaymentType toReturn = new PaymentType
			{
				Id = source.Id, 
				Value = source.Value, 
				Tooltip = source.Tooltip,
			};
			CustomConverters.ToServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts a Services 8.8 PaymentType to a ZenreTix.CRM.Services.PaymentType.
		/// </summary>
		
		public static ZenreTix.CRM.Services.PaymentType FromServices88(this PaymentType source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.PaymentType toReturn = new ZenreTix.CRM.Services.PaymentType
			{
				Id = source.Id, 
				Value = source.Value, 
				Tooltip = source.Tooltip,
			};
			CustomConverters.FromServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of ZenreTix.CRM.Services.PaymentType to its Services 8.8 counterpart.
		/// </summary>
		
		public static PaymentType[] ToServices88(this ZenreTix.CRM.Services.PaymentType[] source)
		{
			if (source == null)
			{
  				return null;
			}
			PaymentType[] toReturn = new PaymentType[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = ToServices88(source[i]);
			}
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of Services 8.8 PaymentType to an array of ZenreTix.CRM.Services.PaymentType.
		/// </summary>
		
		public static ZenreTix.CRM.Services.PaymentType[] FromServices88(this PaymentType[] source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.PaymentType[] toReturn = new ZenreTix.CRM.Services.PaymentType[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = FromServices88(source[i]);
			}
 
			return toReturn;
		}
		
	}
}


namespace ZenreTix.Services88.Converters
{
	using System;

	/// <summary>
	/// Provides a set of static methods for converting between instances of the DataRight class.
	/// </summary>
	public static class DataRightConverter
	{
		/// <summary>
		/// Converts a ZenreTix.CRM.Services.DataRight to its Services 8.8 counterpart.
		/// </summary>
		
		public static DataRight ToServices88(this ZenreTix.CRM.Services.DataRight source)
		{
			if (source == null)
			{
  				// DataRight has no Id or Tooltip, unlike the lookup types above. Only Value and
  				// Description are carried across.
  				return null;
			}
			DataRight toReturn = new DataRight
			{
				Value = source.Value, 
				Description = source.Description,
			};
			CustomConverters.ToServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts a Services 8.8 DataRight to a ZenreTix.CRM.Services.DataRight.
		/// </summary>
		
		public static ZenreTix.CRM.Services.DataRight FromServices88(this DataRight source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.DataRight toReturn = new ZenreTix.CRM.Services.DataRight
			{
				Value = source.Value, 
				Description = source.Description,
			};
			CustomConverters.FromServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of ZenreTix.CRM.Services.DataRight to its Services 8.8 counterpart.
		/// </summary>
		
		public static DataRight[] ToServices88(this ZenreTix.CRM.Services.DataRight[] source)
		{
			if (source == null)
			{
  				return null;
			}
			DataRight[] toReturn = new DataRight[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = ToServices88(source[i]);
			}
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of Services 8.8 DataRight to an array of ZenreTix.CRM.Services.DataRight.
		/// </summary>
		
		public static ZenreTix.CRM.Services.DataRight[] FromServices88(this DataRight[] source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.DataRight[] toReturn = new ZenreTix.CRM.Services.DataRight[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = FromServices88(source[i]);
			}
 
			return toReturn;
		}
		
	}
}


namespace ZenreTix.Services88.Converters
{
	using System;

	/// <summary>
	/// Provides a set of static methods for converting between instances of the DataRights class.
	/// </summary>
	public static class DataRightsConverter
	{
		/// <summary>
		/// Converts a ZenreTix.CRM.Services.DataRights to its Services 8.8 counterpart.
		/// </summary>
		
		public static DataRights ToServices88(this ZenreTix.CRM.Services.DataRights source)
		{
			if (source == null)
			{
  				return null;
			}
			DataRights toReturn = new DataRights
			{
				ColumnsInfo = RelationToOwnerConverter.ToServices88(source.ColumnsInfo), 
				RowsInfo = EntityNameConverter.ToServices88(source.RowsInfo), 
				Rights = CustomConverters.ToServices88(source.Rights),
			};
			// This runs after the initializer, so the custom hook can overwrite or complete any
			// member set above. Moving it earlier would let the generated values overwrite its
			// changes.
			CustomConverters.ToServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts a Services 8.8 DataRights to a ZenreTix.CRM.Services.DataRights.
		/// </summary>
		
		public static ZenreTix.CRM.Services.DataRights FromServices88(this DataRights source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.DataRights toReturn = new ZenreTix.CRM.Services.DataRights
			{
				ColumnsInfo = RelationToOwnerConverter.FromServices88(source.ColumnsInfo), 
				RowsInfo = EntityNameConverter.FromServices88(source.RowsInfo), 
				Rights = CustomConverters.FromServices88(source.Rights),
			};
			// As in ToServices88, the custom hook runs last and so has the final say over every
			// member.
			CustomConverters.FromServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of ZenreTix.CRM.Services.DataRights to its Services 8.8 counterpart.
		/// </summary>
		
		public static DataRights[] ToServices88(this ZenreTix.CRM.Services.DataRights[] source)
		{
			if (source == null)
			{
  				return null;
			}
			DataRights[] toReturn = new DataRights[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = ToServices88(source[i]);
			}
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of Services 8.8 DataRights to an array of ZenreTix.CRM.Services.DataRights.
		/// </summary>
		
		public static ZenreTix.CRM.Services.DataRights[] FromServices88(this DataRights[] source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.DataRights[] toReturn = new ZenreTix.CRM.Services.DataRights[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = FromServices88(source[i]);
			}
 
			return toReturn;
		}
		
	}
}


namespace ZenreTix.Services88.Converters
{
	using System;

	/// <summary>
	/// Provides a set of static methods for converting between instances of the DayInformationListItem class.
	/// </summary>
	public static class DayInformationListItemConverter
	{
		/// <summary>
		/// Converts a ZenreTix.CRM.Services.DayInformationListItem to its Services 8.8 counterpart.
		/// </summary>
		
		public static DayInformationListItem ToServices88(this ZenreTix.CRM.Services.DayInformationListItem source)
		{
			if (source == null)
			{
  				return null;
			}
			DayInformationListItem toReturn = new DayInformationListItem
			{
				ActivityInformation = ActivitySummaryConverter.ToServices88(source.ActivityInformation), 
				RedLetterInformation = RedLetterSummaryConverter.ToServices88(source.RedLetterInformation), 
				Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified),
			};
			CustomConverters.ToServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts a Services 8.8 DayInformationListItem to a ZenreTix.CRM.Services.DayInformationListItem.
		/// </summary>
		
		public static ZenreTix.CRM.Services.DayInformationListItem FromServices88(this DayInformationListItem source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.DayInformationListItem toReturn = new ZenreTix.CRM.Services.DayInformationListItem
			{
				ActivityInformation = ActivitySummaryConverter.FromServices88(source.ActivityInformation), 
				RedLetterInformation = RedLetterSummaryConverter.FromServices88(source.RedLetterInformation), 
				Date = source.Date,
			};
			CustomConverters.FromServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of ZenreTix.CRM.Services.DayInformationListItem to its Services 8.8 counterpart.
		/// </summary>
		
		public static DayInformationListItem[] ToServices88(this ZenreTix.CRM.Services.DayInformationListItem[] source)
		{
			if (source == null)
			{
  				return null;
			}
			DayInformationListItem[] toReturn = new DayInformationListItem[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = ToServices88(source[i]);
			}
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of Services 8.8 DayInformationListItem to an array of ZenreTix.CRM.Services.DayInformationListItem.
		/// </summary>
		
		public static ZenreTix.CRM.Services.DayInformationListItem[] FromServices88(this DayInformationListItem[] source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.DayInformationListItem[] toReturn = new ZenreTix.CRM.Services.DayInformationListItem[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = FromServices88(source[i]);
			}
 
			return toReturn;
		}
		
	}
}


namespace ZenreTix.Services88.Converters
{
	using System;

	/// <summary>
	/// Provides a set of static methods for converting between instances of the Department class.
	/// </summary>
	public static class DepartmentConverter
	{
		/// <summary>
		/// Converts a ZenreTix.CRM.Services.Department to its Services 8.8 counterpart.
		/// </summary>
		
		public static Department ToServices88(this ZenreTix.CRM.Services.Department source)
		{
			if (source == null)
			{
  				return null;
			}
			Department toReturn = new Department
			{
				Id = source.Id, 
				Value = source.Value, 
				Tooltip = source.Tooltip,
			};
			CustomConverters.ToServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts a Services 8.8 Department to a ZenreTix.CRM.Services.Department.
		/// </summary>
		
		public static ZenreTix.CRM.Services.Department FromServices88(this Department source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.Department toReturn = new ZenreTix.CRM.Services.Department
			{
				Id = source.Id, 
				Value = source.Value, 
				Tooltip = source.Tooltip,
			};
			CustomConverters.FromServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of ZenreTix.CRM.Services.Department to its Services 8.8 counterpart.
		/// </summary>
		
		public static Department[] ToServices88(this ZenreTix.CRM.Services.Department[] source)
		{
			if (source == null)
			{
  				return null;
			}
			Department[] toReturn = new Department[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = ToServices88(source[i]);
			}
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of Services 8.8 Department to an array of ZenreTix.CRM.Services.Department.
		/// </summary>
		
		public static ZenreTix.CRM.Services.Department[] FromServices88(this Department[] source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.Department[] toReturn = new ZenreTix.CRM.Services.Department[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = FromServices88(source[i]);
			}
 
			return toReturn;
		}
		
	}
}


namespace ZenreTix.Services88.Converters
{
	using System;

	/// <summary>
	/// Provides a set of static methods for converting between instances of the Document class.
	/// </summary>
	public static class DocumentConverter
	{
		/// <summary>
		/// Converts a ZenreTix.CRM.Services.Document to its Services 8.8 counterpart.
		/// </summary>
		
		public static Document ToServices88(this ZenreTix.CRM.Services.Document source)
		{
			if (source == null)
			{
  				return null;
			}
			Document toReturn = new Document
			{
				DocumentId = source.DocumentId, 
				Attention = source.Attention, 
				Header = source.Header, 
				Name = source.Name, 
				OurRef = source.OurRef, 
				YourRef = source.YourRef, 
				Description = source.Description, 
				DocumentTemplate = source.DocumentTemplate, 
				IsPublished = source.IsPublished, 
				PersonId = source.PersonId, 
				PersonFullName = source.PersonFullName, 
				AssociateFullName = source.AssociateFullName, 
				ContactId = source.ContactId, 
				ContactName = source.ContactName, 
				ProjectId = source.ProjectId, 
				ProjectName = source.ProjectName, 
				AssociateId = source.AssociateId, 
				Snum = source.Snum,
			};
			CustomConverters.ToServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts a Services 8.8 Document to a ZenreTix.CRM.Services.Document.
		/// </summary>
		
		public static ZenreTix.CRM.Services.Document FromServices88(this Document source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.Document toReturn = new ZenreTix.CRM.Services.Document
			{
				DocumentId = source.DocumentId, 
				Attention = source.Attention, 
				Header = source.Header, 
				Name = source.Name, 
				OurRef = source.OurRef, 
				YourRef = source.YourRef, 
				Description = source.Description, 
				DocumentTemplate = source.DocumentTemplate, 
				IsPublished = source.IsPublished, 
				PersonId = source.PersonId, 
				PersonFullName = source.PersonFullName, 
				AssociateFullName = source.AssociateFullName, 
				ContactId = source.ContactId, 
				ContactName = source.ContactName, 
				ProjectId = source.ProjectId, 
				ProjectName = source.ProjectName, 
				AssociateId = source.AssociateId, 
				Snum = source.Snum,
			};
			CustomConverters.FromServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of ZenreTix.CRM.Services.Document to its Services 8.8 counterpart.
		/// </summary>
		
		public static Document[] ToServices88(this ZenreTix.CRM.Services.Document[] source)
		{
			if (source == null)
			{
  				return null;
			}
			Document[] toReturn = new Document[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = ToServices88(source[i]);
			}
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of Services 8.8 Document to an array of ZenreTix.CRM.Services.Document.
		/// </summary>
		
		public static ZenreTix.CRM.Services.Document[] FromServices88(this Document[] source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.Document[] toReturn = new ZenreTix.CRM.Services.Document[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = FromServices88(source[i]);
			}
 
			return toReturn;
		}
		
	}
}


namespace ZenreTix.Services88.Converters
{
	using System;

	/// <summary>
	/// Provides a set of static methods for converting between instances of the DocumentEntity class.
	/// </summary>
	public static class DocumentEntityConverter
	{
		/// <summary>
		/// Converts a ZenreTix.CRM.Services.DocumentEntity to its Services 8.8 counterpart.
		/// </summary>
		
		public static DocumentEntity ToServices88(this ZenreTix.CRM.Services.DocumentEntity source)
		{
			if (source == null)
			{
  				return null;
			}
			DocumentEntity toReturn = new DocumentEntity
			{
				DocumentId = source.DocumentId, 
				UpdatedBy = AssociateConverter.ToServices88(source.UpdatedBy), 
				CreatedBy = AssociateConverter.ToServices88(source.CreatedBy), 
				Attention = source.Attention, 
				Header = source.Header, 
				Name = source.Name, 
				OurRef = source.OurRef, 
				YourRef = source.YourRef, 
				CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified), 
				UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified), 
				Description = source.Description, 
				DocumentTemplate = DocumentTemplateConverter.ToServices88(source.DocumentTemplate), 
				Person = PersonConverter.ToServices88(source.Person), 
				Associate = AssociateConverter.ToServices88(source.Associate), 
				Contact = ContactConverter.ToServices88(source.Contact), 
				Project = ProjectConverter.ToServices88(source.Project), 
				Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified), 
				ExternalRef = source.ExternalRef, 
				Completed = ActivityStatusConverter.ToServices88(source.Completed), 
				ActiveLinks = source.ActiveLinks, 
				Type = AppointmentTypeConverter.ToServices88(source.Type), 
				Links = LinkConverter.ToServices88(source.Links), 
				LockSemantics = DocumentLockSemanticsConverter.ToServices88(source.LockSemantics), 
				Sale = SaleConverter.ToServices88(source.Sale), 
				SuggestedDocumentId = source.SuggestedDocumentId, 
				Snum = source.Snum, 
				UserDefinedFields = CustomConverters.ToServices88(source.UserDefinedFields), 
				ExtraFields = CustomConverters.ToServices88(source.ExtraFields), 
				CustomFields = CustomConverters.ToServices88(source.CustomFields), 
				PublishEventDate = source.PublishEventDate, 
				PublishTo = source.PublishTo, 
				PublishFrom = source.PublishFrom, 
				IsPublished = source.IsPublished, 
				VisibleFor = VisibleForConverter.ToServices88(source.VisibleFor),
			};
			CustomConverters.ToServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts a Services 8.8 DocumentEntity to a ZenreTix.CRM.Services.DocumentEntity.
		/// </summary>
		
		public static ZenreTix.CRM.Services.DocumentEntity FromServices88(this DocumentEntity source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.DocumentEntity toReturn = new ZenreTix.CRM.Services.DocumentEntity
			{
				DocumentId = source.DocumentId, 
				UpdatedBy = AssociateConverter.FromServices88(source.UpdatedBy), 
				CreatedBy = AssociateConverter.FromServices88(source.CreatedBy), 
				Attention = source.Attention, 
				Header = source.Header, 
				Name = source.Name, 
				OurRef = source.OurRef, 
				YourRef = source.YourRef, 
				CreatedDate = source.CreatedDate, 
				UpdatedDate = source.UpdatedDate, 
				Description = source.Description, 
				DocumentTemplate = DocumentTemplateConverter.FromServices88(source.DocumentTemplate), 
				Person = PersonConverter.FromServices88(source.Person), 
				Associate = AssociateConverter.FromServices88(source.Associate), 
				Contact = ContactConverter.FromServices88(source.Contact), 
				Project = ProjectConverter.FromServices88(source.Project), 
				Date = source.Date, 
				ExternalRef = source.ExternalRef, 
				Completed = ActivityStatusConverter.FromServices88(source.Completed), 
				ActiveLinks = source.ActiveLinks, 
				Type = AppointmentTypeConverter.FromServices88(source.Type), 
				Links = LinkConverter.FromServices88(source.Links), 
				LockSemantics = DocumentLockSemanticsConverter.FromServices88(source.LockSemantics), 
				Sale = SaleConverter.FromServices88(source.Sale), 
				SuggestedDocumentId = source.SuggestedDocumentId, 
				Snum = source.Snum, 
				UserDefinedFields = CustomConverters.FromServices88(source.UserDefinedFields), 
				ExtraFields = CustomConverters.FromServices88(source.ExtraFields), 
				CustomFields = CustomConverters.FromServices88(source.CustomFields), 
				PublishEventDate = source.PublishEventDate, 
				PublishTo = source.PublishTo, 
				PublishFrom = source.PublishFrom, 
				IsPublished = source.IsPublished, 
				VisibleFor = VisibleForConverter.FromServices88(source.VisibleFor),
			};
			CustomConverters.FromServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of ZenreTix.CRM.Services.DocumentEntity to its Services 8.8 counterpart.
		/// </summary>
		
		public static DocumentEntity[] ToServices88(this ZenreTix.CRM.Services.DocumentEntity[] source)
		{
			if (source == null)
			{
  				return null;
			}
			DocumentEntity[] toReturn = new DocumentEntity[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = ToServices88(source[i]);
			}
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of Services 8.8 DocumentEntity to an array of ZenreTix.CRM.Services.DocumentEntity.
		/// </summary>
		
		public static ZenreTix.CRM.Services.DocumentEntity[] FromServices88(this DocumentEntity[] source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.DocumentEntity[] toReturn = new ZenreTix.CRM.Services.DocumentEntity[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = FromServices88(source[i]);
			}
 
			return toReturn;
		}
		
	}
}


namespace ZenreTix.Services88.Converters
{
	using System;

	/// <summary>
	/// Provides a set of static methods for converting between instances of the DocumentTemplate class.
	/// </summary>
	public static class DocumentTemplateConverter
	{
		/// <summary>
		/// Converts a ZenreTix.CRM.Services.DocumentTemplate to its Services 8.8 counterpart.
		/// </summary>
		
		public static DocumentTemplate ToServices88(this ZenreTix.CRM.Services.DocumentTemplate source)
		{
			if (source == null)
			{
  				return null;
			}
			DocumentTemplate toReturn = new DocumentTemplate
			{
				DocumentTemplateId = source.DocumentTemplateId, 
				Name = source.Name, 
				Tooltip = source.Tooltip, 
				SaveInDb = source.SaveInDb, 
				Filename = source.Filename, 
				DefaultOref = source.DefaultOref, 
				RecordType = DocTmplTypeConverter.ToServices88(source.RecordType), 
				Deleted = source.Deleted, 
				Direction = DocTmplDirectionConverter.ToServices88(source.Direction), 
				AutoeventId = source.AutoeventId, 
				QuoteDocType = DocTmplQuoteTypeConverter.ToServices88(source.QuoteDocType),
			};
			CustomConverters.ToServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts a Services 8.8 DocumentTemplate to a ZenreTix.CRM.Services.DocumentTemplate.
		/// </summary>
		
		public static ZenreTix.CRM.Services.DocumentTemplate FromServices88(this DocumentTemplate source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.DocumentTemplate toReturn = new ZenreTix.CRM.Services.DocumentTemplate
			{
				DocumentTemplateId = source.DocumentTemplateId, 
				Name = source.Name, 
				Tooltip = source.Tooltip, 
				SaveInDb = source.SaveInDb, 
				Filename = source.Filename, 
				DefaultOref = source.DefaultOref, 
				RecordType = DocTmplTypeConverter.FromServices88(source.RecordType), 
				Deleted = source.Deleted, 
				Direction = DocTmplDirectionConverter.FromServices88(source.Direction), 
				AutoeventId = source.AutoeventId, 
				QuoteDocType = DocTmplQuoteTypeConverter.FromServices88(source.QuoteDocType),
			};
			CustomConverters.FromServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of ZenreTix.CRM.Services.DocumentTemplate to its Services 8.8 counterpart.
		/// </summary>
		
		public static DocumentTemplate[] ToServices88(this ZenreTix.CRM.Services.DocumentTemplate[] source)
		{
			if (source == null)
			{
  				return null;
			}
			DocumentTemplate[] toReturn = new DocumentTemplate[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = ToServices88(source[i]);
			}
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of Services 8.8 DocumentTemplate to an array of ZenreTix.CRM.Services.DocumentTemplate.
		/// </summary>
		
		public static ZenreTix.CRM.Services.DocumentTemplate[] FromServices88(this DocumentTemplate[] source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.DocumentTemplate[] toReturn = new ZenreTix.CRM.Services.DocumentTemplate[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = FromServices88(source[i]);
			}
 
			return toReturn;
		}
		
	}
}


namespace ZenreTix.Services88.Converters
{
	using System;

	/// <summary>
	/// Provides a set of static methods for converting between instances of the DuplicateEntry class.
	/// </summary>
	public static class DuplicateEntryConverter
	{
		/// <summary>
		/// Converts a ZenreTix.CRM.Services.DuplicateEntry to its Services 8.8 counterpart.
		/// </summary>
		
		public static DuplicateEntry ToServices88(this ZenreTix.CRM.Services.DuplicateEntry source)
		{
			if (source == null)
			{
  				return null;
			}
			DuplicateEntry toReturn = new DuplicateEntry
			{
				RuleName = source.RuleName, 
				SoPrimaryKey = source.SoPrimaryKey, 
				EntryName = source.EntryName, 
				EntryIdentifier = source.EntryIdentifier, 
				RuleDisplayName = source.RuleDisplayName,
			};
			CustomConverters.ToServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts a Services 8.8 DuplicateEntry to a ZenreTix.CRM.Services.DuplicateEntry.
		/// </summary>
		
		public static ZenreTix.CRM.Services.DuplicateEntry FromServices88(this DuplicateEntry source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.DuplicateEntry toReturn = new ZenreTix.CRM.Services.DuplicateEntry
			{
				RuleName = source.RuleName, 
				SoPrimaryKey = source.SoPrimaryKey, 
				EntryName = source.EntryName, 
				EntryIdentifier = source.EntryIdentifier, 
				RuleDisplayName = source.RuleDisplayName,
			};
			CustomConverters.FromServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of ZenreTix.CRM.Services.DuplicateEntry to its Services 8.8 counterpart.
		/// </summary>
		
		public static DuplicateEntry[] ToServices88(this ZenreTix.CRM.Services.DuplicateEntry[] source)
		{
			if (source == null)
			{
  				return null;
			}
			DuplicateEntry[] toReturn = new DuplicateEntry[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = ToServices88(source[i]);
			}
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of Services 8.8 DuplicateEntry to an array of ZenreTix.CRM.Services.DuplicateEntry.
		/// </summary>
		
		public static ZenreTix.CRM.Services.DuplicateEntry[] FromServices88(this DuplicateEntry[] source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.DuplicateEntry[] toReturn = new ZenreTix.CRM.Services.DuplicateEntry[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = FromServices88(source[i]);
			}
 
			return toReturn;
		}
		
	}
}


namespace ZenreTix.Services88.Converters
{
	using System;

	/// <summary>
	/// Provides a set of static methods for converting between instances of the DuplicateRule class.
	/// </summary>
	public static class DuplicateRuleConverter
	{
		/// <summary>
		/// Converts a ZenreTix.CRM.Services.DuplicateRule to its Services 8.8 counterpart.
		/// </summary>
		
		public static DuplicateRule ToServices88(this ZenreTix.CRM.Services.DuplicateRule source)
		{
			if (source == null)
			{
  				// A null rule maps to null. All four members are plain copies, so the contract
  				// shapes match one to one.
  				return null;
			}
			DuplicateRule toReturn = new DuplicateRule
			{
				Name = source.Name, 
				DisplayName = source.DisplayName, 
				DisplayTooltip = source.DisplayTooltip, 
				IsActive = source.IsActive,
			};
			CustomConverters.ToServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts a Services 8.8 DuplicateRule to a ZenreTix.CRM.Services.DuplicateRule.
		/// </summary>
		
		public static ZenreTix.CRM.Services.DuplicateRule FromServices88(this DuplicateRule source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.DuplicateRule toReturn = new ZenreTix.CRM.Services.DuplicateRule
			{
				Name = source.Name, 
				DisplayName = source.DisplayName, 
				DisplayTooltip = source.DisplayTooltip, 
				IsActive = source.IsActive,
			};
			CustomConverters.FromServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of ZenreTix.CRM.Services.DuplicateRule to its Services 8.8 counterpart.
		/// </summary>
		
		public static DuplicateRule[] ToServices88(this ZenreTix.CRM.Services.DuplicateRule[] source)
		{
			if (source == null)
			{
  				return null;
			}
			DuplicateRule[] toReturn = new DuplicateRule[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = ToServices88(source[i]);
			}
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of Services 8.8 DuplicateRule to an array of ZenreTix.CRM.Services.DuplicateRule.
		/// </summary>
		
		public static ZenreTix.CRM.Services.DuplicateRule[] FromServices88(this DuplicateRule[] source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.DuplicateRule[] toReturn = new ZenreTix.CRM.Services.DuplicateRule[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = FromServices88(source[i]);
			}
 
			return toReturn;
		}
		
	}
}


namespace ZenreTix.Services88.Converters
{
	using System;

	/// <summary>
	/// Provides a set of static methods for converting between instances of the EMailAddress class.
	/// </summary>
	public static class EMailAddressConverter
	{
		/// <summary>
		/// Converts a ZenreTix.CRM.Services.EMailAddress to its Services 8.8 counterpart.
		/// </summary>
		
		public static EMailAddress ToServices88(this ZenreTix.CRM.Services.EMailAddress source)
		{
			if (source == null)
			{
  				return null;
			}
			EMailAddress toReturn = new EMailAddress
			{
				ContactId = source.ContactId, 
				ContactName = source.ContactName, 
				PersonId = source.PersonId, 
				PersonName = source.PersonName, 
				AssociateId = source.AssociateId, 
				Address = source.Address, 
				EmailId = source.EmailId, 
				DuplicatePersonIds = source.DuplicatePersonIds, 
				Name = source.Name,
			};
			CustomConverters.ToServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts a Services 8.8 EMailAddress to a ZenreTix.CRM.Services.EMailAddress.
		/// </summary>
		
		public static ZenreTix.CRM.Services.EMailAddress FromServices88(this EMailAddress source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.EMailAddress toReturn = new ZenreTix.CRM.Services.EMailAddress
			{
				ContactId = source.ContactId, 
				ContactName = source.ContactName, 
				PersonId = source.PersonId, 
				PersonName = source.PersonName, 
				AssociateId = source.AssociateId, 
				Address = source.Address, 
				EmailId = source.EmailId, 
				DuplicatePersonIds = source.DuplicatePersonIds, 
				Name = source.Name,
			};
			CustomConverters.FromServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of ZenreTix.CRM.Services.EMailAddress to its Services 8.8 counterpart.
		/// </summary>
		
		public static EMailAddress[] ToServices88(this ZenreTix.CRM.Services.EMailAddress[] source)
		{
			if (source == null)
			{
  				return null;
			}
			EMailAddress[] toReturn = new EMailAddress[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = ToServices88(source[i]);
			}
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of Services 8.8 EMailAddress to an array of ZenreTix.CRM.Services.EMailAddress.
		/// </summary>
		
		public static ZenreTix.CRM.Services.EMailAddress[] FromServices88(this EMailAddress[] source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.EMailAddress[] toReturn = new ZenreTix.CRM.Services.EMailAddress[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = FromServices88(source[i]);
			}
 
			return toReturn;
		}
		
	}
}


namespace ZenreTix.Services88.Converters
{
	using System;

	/// <summary>
	/// Provides a set of static methods for converting between instances of the EMailAppointment class.
	/// </summary>
	public static class EMailAppointmentConverter
	{
		/// <summary>
		/// Converts a ZenreTix.CRM.Services.EMailAppointment to its Services 8.8 counterpart.
		/// </summary>
		
		public static EMailAppointment ToServices88(this ZenreTix.CRM.Services.EMailAppointment source)
		{
			if (source == null)
			{
  				return null;
			}
			EMailAppointment toReturn = new EMailAppointment
			{
				Appointment = AppointmentConverter.ToServices88(source.Appointment), 
				CalMethod = CalMethodConverter.ToServices88(source.CalMethod), 
				Participants = source.Participants, 
				Comment = source.Comment, 
				Sequence = source.Sequence, 
				DtStart = DateTime.SpecifyKind(source.DtStart, DateTimeKind.Unspecified), 
				DtEnd = DateTime.SpecifyKind(source.DtEnd, DateTimeKind.Unspecified), 
				Superseded = source.Superseded,
			};
			CustomConverters.ToServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts a Services 8.8 EMailAppointment to a ZenreTix.CRM.Services.EMailAppointment.
		/// </summary>
		
		public static ZenreTix.CRM.Services.EMailAppointment FromServices88(this EMailAppointment source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.EMailAppointment toReturn = new ZenreTix.CRM.Services.EMailAppointment
			{
				Appointment = AppointmentConverter.FromServices88(source.Appointment), 
				CalMethod = CalMethodConverter.FromServices88(source.CalMethod), 
				Participants = source.Participants, 
				Comment = source.Comment, 
				Sequence = source.Sequence, 
				DtStart = source.DtStart, 
				DtEnd = source.DtEnd, 
				Superseded = source.Superseded,
			};
			CustomConverters.FromServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of ZenreTix.CRM.Services.EMailAppointment to its Services 8.8 counterpart.
		/// </summary>
		
		public static EMailAppointment[] ToServices88(this ZenreTix.CRM.Services.EMailAppointment[] source)
		{
			if (source == null)
			{
  				return null;
			}
			EMailAppointment[] toReturn = new EMailAppointment[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = ToServices88(source[i]);
			}
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of Services 8.8 EMailAppointment to an array of ZenreTix.CRM.Services.EMailAppointment.
		/// </summary>
		
		public static ZenreTix.CRM.Services.EMailAppointment[] FromServices88(this EMailAppointment[] source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.EMailAppointment[] toReturn = new ZenreTix.CRM.Services.EMailAppointment[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = FromServices88(source[i]);
			}
 
			return toReturn;
		}
		
	}
}


namespace ZenreTix.Services88.Converters
{
	using System;

	/// <summary>
	/// Provides a set of static methods for converting between instances of the EMailAttachment class.
	/// </summary>
	public static class EMailAttachmentConverter
	{
		/// <summary>
		/// Converts a ZenreTix.CRM.Services.EMailAttachment to its Services 8.8 counterpart.
		/// </summary>
		
		public static EMailAttachment ToServices88(this ZenreTix.CRM.Services.EMailAttachment source)
		{
			if (source == null)
			{
  				return null;
			}
			EMailAttachment toReturn = new EMailAttachment
			{
				Description = source.Description, 
				Filename = source.Filename, 
				Size = source.Size, 
				Type = source.Type, 
				Encoding = source.Encoding, 
				Id = source.Id, 
				Disposition = source.Disposition, 
				Stream = source.Stream,
			};
			CustomConverters.ToServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts a Services 8.8 EMailAttachment to a ZenreTix.CRM.Services.EMailAttachment.
		/// </summary>
		
		public static ZenreTix.CRM.Services.EMailAttachment FromServices88(this EMailAttachment source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.EMailAttachment toReturn = new ZenreTix.CRM.Services.EMailAttachment
			{
				Description = source.Description, 
				Filename = source.Filename, 
				Size = source.Size, 
				Type = source.Type, 
				Encoding = source.Encoding, 
				Id = source.Id, 
				Disposition = source.Disposition, 
				Stream = source.Stream,
			};
			CustomConverters.FromServices88(source, toReturn);
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of ZenreTix.CRM.Services.EMailAttachment to its Services 8.8 counterpart.
		/// </summary>
		
		public static EMailAttachment[] ToServices88(this ZenreTix.CRM.Services.EMailAttachment[] source)
		{
			if (source == null)
			{
  				return null;
			}
			EMailAttachment[] toReturn = new EMailAttachment[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = ToServices88(source[i]);
			}
 
			return toReturn;
		}
		
		/// <summary>
		/// Converts an array of Services 8.8 EMailAttachment to an array of ZenreTix.CRM.Services.EMailAttachment.
		/// </summary>
		
		public static ZenreTix.CRM.Services.EMailAttachment[] FromServices88(this EMailAttachment[] source)
		{
			if (source == null)
			{
  				return null;
			}
			ZenreTix.CRM.Services.EMailAttachment[] toReturn = new ZenreTix.CRM.Services.EMailAttachment[source.Length];
 
			for (int i = 0; i < source.Length; i++)
			{
				toReturn[i] = FromServices88(source[i]);
			}
 
			return toReturn;
		}
		
	}
}
