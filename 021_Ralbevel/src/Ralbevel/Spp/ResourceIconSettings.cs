/*
 * Holds three icon URL strings, for worker resources, groups and external resources, each null
 * until set.
 */
using System;

namespace Ralbevel.Spp
{
	[Serializable]
	public class ResourceIconSettings
	{
		private string workerResourceIconUrl;
		private string groupIconUrl;
		private string externalResourceIconUrl;

		#region Constructors
		
		public ResourceIconSettings()
		{
		}

		#endregion

		#region Destructors
		/// <summary>
		/// Empty finalizer. Because one is declared, the runtime still queues each instance for
		/// finalization before reclaiming it.
		/// </summary>
		~ResourceIconSettings()
		{
		}

		/// <summary>
		/// Releases nothing; the class holds only strings.
		/// </summary>
		public virtual void Dispose()
		{			
		}
		#endregion

		#region Accessors

		public string WorkerResourceIconUrl
		{
			get
			{
				return workerResourceIconUrl;
			}
			set
			{
				workerResourceIconUrl = value;
			}
		}

        public string GroupIconUrl
		{
			get
			{
				return groupIconUrl;
			}
			set
			{
				groupIconUrl = value;
			}
		}

        public string ExternalResourceIconUrl
		{
			get
			{
				return externalResourceIconUrl;
			}
			set
			{
				externalResourceIconUrl = value;
			}
		}

		#endregion
	}
}
