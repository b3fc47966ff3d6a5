namespace Dorreren.Interfaces.V1.Implementations.PI
{
	using FSInterfaces.V1.Misc;
	using FSInterfaces.V1.PI;


	/// <summary>
	/// An implementation of <see cref="IPILocation"/>.
	/// </summary>
	public sealed class PILocation : IPILocation
	{
		private Localizable<string> _title;
		private IImageAccess _image;
		private string _kind;


		/// <summary>
		/// Initializes a new instance of <see cref="PILocation"/>.
		/// </summary>
		public PILocation()
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="PILocation"/>.
		/// </summary>
		/// <param name="title"></param>
		public PILocation(Localizable<string> title)
		{
			_title = title;
		}

		/// <summary>
		/// Sets the title.
		/// </summary>
		/// <param name="title"></param>
		public void SetTitle(Localizable<string> title)
		{
			_title = title;
		}

		/// <summary>
		/// Gets/sets the image.
		/// </summary>
		public IImageAccess Image
		{
			get => _image;
			set => _image = value;
		}

		/// <summary>
		/// Gets the title.
		/// </summary>
		public string Title => (string)_title;

		/// <summary>
		/// Gets/sets the kind of this object.
		/// </summary>
		public string Kind
		{
			get => _kind;
			set => _kind = value;
		}

		/// <summary>
		/// Calls <see cref="Title"/>.
		/// </summary>
		public override string ToString()
		{
			// Returns null when no title was set.
			return this.Title;
		}
	}
}
