using System.ComponentModel;

namespace BelteVex.FSModule.Moc.Resources
{
	partial class ImageResourceHelper
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public ImageResourceHelper()
		{
		}

		/// <summary>
		/// Required constructor for visual designer
		/// </summary>
		public ImageResourceHelper(IContainer container)
			: this()
		{
			// A null container is allowed, so a designer-less caller can use this overload and
			// simply keep an unowned helper.
			if (container != null)
			{
				// Once added, the container owns this helper; disposing the container disposes the
				// helper and every bitmap it has cached.
				container.Add(this);
			}
		}
	}
}
