/*
 * Forwards binary-object calls to an inner CRM.Services BLOB agent: blob entities, raw streams,
 * images attached to projects, persons, products, quote lines and chat topics, and keyed
 * application data strings. BlobEntity values are converted in both directions, and a BlobLinkType
 * is converted before SaveImageStream. Streams, images, ids and strings are handed over unchanged,
 * so any disposal of them is left to the caller or the inner agent.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;
using System.IO;
using System.Xml.Serialization;
using System.Drawing;

namespace ZenreTix.Services85
{
	public class BLOBAgent : AgentBase<ZenreTix.CRM.Services.IBLOBAgent>, IBLOBAgent, IAgent
	{
		public BlobEntity CreateDefaultBlobEntity()
		{
			return BlobEntityConverter.ToServices85(base.InnerAgent.CreateDefaultBlobEntity());
		}
		/// <summary>
		/// The returned entity is the converted result of the inner save, which may differ from the
		/// argument passed in.
		/// </summary>
		public BlobEntity SaveBlobEntity(BlobEntity blobEntity)
		{
			return BlobEntityConverter.ToServices85(base.InnerAgent.SaveBlobEntity(BlobEntityConverter.FromServices85(blobEntity)));
		}
		public void DeleteBlobEntity(int blobEntityId)
		{
			base.InnerAgent.DeleteBlobEntity(blobEntityId);
		}
		public BlobEntity GetBlobEntity(int blobEntityId)
		{
			return BlobEntityConverter.ToServices85(base.InnerAgent.GetBlobEntity(blobEntityId));
		}
		/// <summary>
		/// The stream reference is passed to the inner agent as is. This method neither reads,
		/// rewinds nor closes it.
		/// </summary>
		public void SetBlobStream(int blobEntityId, Stream stream)
		{
			base.InnerAgent.SetBlobStream(blobEntityId, stream);
		}
		public Stream GetBlobStream(int blobEntityId)
		{
			return base.InnerAgent.GetBlobStream(blobEntityId);
		}
		public Image GetProjectImage(int projectId)
		{
			return base.InnerAgent.GetProjectImage(projectId);
		}
		public Image GetPersonImage(int personId)
		{
			return base.InnerAgent.GetPersonImage(personId);
		}
		public void SetProjectImage(int projectId, Image image)
		{
			base.InnerAgent.SetProjectImage(projectId, image);
		}
		public void SetPersonImage(int personId, Image image)
		{
			base.InnerAgent.SetPersonImage(personId, image);
		}
		public void ChangeProjectImage(int projectId, int blobId)
		{
			base.InnerAgent.ChangeProjectImage(projectId, blobId);
		}
		public void SaveProjectImage(String description, Image image)
		{
			base.InnerAgent.SaveProjectImage(description, image);
		}
		public BlobEntity GetBlobEntityOnProject(int projectId)
		{
			return BlobEntityConverter.ToServices85(base.InnerAgent.GetBlobEntityOnProject(projectId));
		}
		public BlobEntity GetBlobEntityOnPerson(int personId)
		{
			return BlobEntityConverter.ToServices85(base.InnerAgent.GetBlobEntityOnPerson(personId));
		}
		public BlobEntity GetBlobEntityOnCountry(int countryId)
		{
			return BlobEntityConverter.ToServices85(base.InnerAgent.GetBlobEntityOnCountry(countryId));
		}
		public BlobEntity GetBlobEntityOnProduct(int productId)
		{
			return BlobEntityConverter.ToServices85(base.InnerAgent.GetBlobEntityOnProduct(productId));
		}
		public void ChangePersonImage(int personId, int blobId)
		{
			base.InnerAgent.ChangePersonImage(personId, blobId);
		}
		/// <summary>
		/// Only the link type needs conversion. The int result comes straight from the inner agent
		/// and is returned without change.
		/// </summary>
		public int SaveImageStream(BlobLinkType type, Image image, String description)
		{
			return base.InnerAgent.SaveImageStream(BlobLinkTypeConverter.FromServices85(type), image, description);
		}
		public Image GetProductImage(int productId)
		{
			return base.InnerAgent.GetProductImage(productId);
		}
		public void SetProductImage(int productId, Image image)
		{
			base.InnerAgent.SetProductImage(productId, image);
		}
		public Image GetProductThumbnail(int productId)
		{
			return base.InnerAgent.GetProductThumbnail(productId);
		}
		public void SetProductThumbnail(int productId, Image image)
		{
			base.InnerAgent.SetProductThumbnail(productId, image);
		}
		public void ChangeProductImage(int productId, int blobId)
		{
			base.InnerAgent.ChangeProductImage(productId, blobId);
		}
		public Image GetQuoteLineImage(int quoteLineId)
		{
			return base.InnerAgent.GetQuoteLineImage(quoteLineId);
		}
		public string GetAppData(string key)
		{
			return base.InnerAgent.GetAppData(key);
		}
		public void SetAppData(string key, string data)
		{
			base.InnerAgent.SetAppData(key, data);
		}
		/// <summary>
		/// Width and height are forwarded without validation, so any sizing, including zero or
		/// negative values, is handled by the inner agent.
		/// </summary>
		public Image GetPersonImageWithSize(int personId, int width, int height)
		{
			return base.InnerAgent.GetPersonImageWithSize(personId, width, height);
		}
		public Image GetProjectImageWithSize(int projectId, int width, int height)
		{
			return base.InnerAgent.GetProjectImageWithSize(projectId, width, height);
		}
		public Image GetChatImageWithSize(int chatTopicId, int width, int height)
		{
			return base.InnerAgent.GetChatImageWithSize(chatTopicId, width, height);
		}
	}
}
