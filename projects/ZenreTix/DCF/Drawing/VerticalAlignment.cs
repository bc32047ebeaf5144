using System.Drawing.Imaging;
using System.Web;
using System.Web.Mail;
using System.Web.Security;

namespace ZenreTix.DCF.Drawing
{
	/// <summary>
	/// Controls scaling when images are resized.
	/// </summary>
	public enum ScaleStrategy
	{
		/// <summary>
		/// Just resize to the specified size. May produce squished images!
		/// </summary>
		NoScaling,

		/// <summary>
		/// When resizing an image, ensure that no part of the image will be
		/// hidden. This produces unscaled images that may have free space
		/// to the right and bottom.
		/// </summary>
		Trim,

		/// <summary>
		/// When resizing an image, ensure that no free space is exposed.
		/// In other words: the image is cropped to fit in the square provided.
		/// This may hide certain parts of the image so be careful.
		/// </summary>
		ScaleToSmallest,

		/// <summary>
		/// When resizing an image, make sure that no part of the image is
		/// cropped.
		/// </summary>
		ScaleToLargest,

		/// <summary>
		/// This strategy scales width and height according to what is provided,
		/// and will thus scale ratio. Usefull for configurable custom objects
		/// </summary>
		Stretch
	}

	/// <summary>
	/// Determines vertical placement of an object in a container
	/// </summary>
	public enum VerticalAlignment
	{
		/// <summary>
		/// Align the object to the top of the container
		/// </summary>
		Top,

		/// <summary>
		/// Keep this option if you want to control alignment
		/// yourself.
		/// </summary>
		None
	}
}
