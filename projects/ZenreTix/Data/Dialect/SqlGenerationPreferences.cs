using ZenreTix.Factory;

namespace ZenreTix.Data.Dialect
{
	[SoInject("Database")]
	public class SqlGenerationPreferences
	{
		/// <summary>
		/// Enables alternative methods for improving performance, like choosing whether to start normal joins
		/// from the database side or from the outside.
		/// </summary>
		public bool DisableJoinOrderForcing { get; internal set; }

		/// <summary>
		/// The constructor is protected and is meant to be created through the injection attribute,
		/// not with new.
		/// </summary>
		[SoInjectConstructor]
		protected SqlGenerationPreferences() {}
	}
}
