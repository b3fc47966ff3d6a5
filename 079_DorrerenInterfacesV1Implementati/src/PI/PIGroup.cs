namespace Dorreren.Interfaces.V1.Implementations.PI
{
	using System;
	using System.Collections.Generic;
	using FSInterfaces.V1.PI;
	using Norvatec.Nessy.Misc.Utils;


	/// <summary>
	/// Represents a collection of <see cref="IPIByteProvider">IPIByteProviders</see> with a common title and icon.
	/// </summary>
	public abstract class PIGroup
	{
		private readonly List<IPIByteProvider> _byteProviders;


		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="PIGroup"/>.
		/// </summary>
		/// <param name="byteProviders">The <see cref="IPIByteProvider"/>s which make up the group.</param>
		protected PIGroup(IEnumerable<IPIByteProvider> byteProviders)
		{
			if (byteProviders == null)
			{
				throw new ArgumentNullException(nameof(byteProviders));
			}

			// The providers are copied into a new list, so later changes to the caller's sequence
			// do not affect the group.
			_byteProviders = new List<IPIByteProvider>(byteProviders);
		}

		#endregion Constructor
		#region Public properties

		/// <summary>
		/// Gets an enumeration of all information bits in the provider.
		/// </summary>
		public IEnumerable<IProcessImageBit> InformationBits
		{
			get
			{
				// Evaluated lazily on each enumeration, so the result follows the current contents
				// of the providers.
				foreach (IProcessImageByte piByte in this.Bytes)
				{
					foreach (IProcessImageBit bit in piByte.InformationBits)
					{
						yield return bit;
					}
				}
			}
		}

		/// <summary>
		/// Materialises the lazy sequence into a list so that a debugger can show it; nothing else
		/// uses it.
		/// </summary>
		private IList<IProcessImageBit> InformationBitsDebugInfo
		{
			get
			{
				List<IProcessImageBit> result = new List<IProcessImageBit>(this.InformationBits);
				return result;
			}
		}

		/// <summary>
		/// Gets the number of <see cref="InformationBits"/> as a text.
		/// </summary>
		public override string ToString()
		{
			// Counting enumerates every provider and byte, so the cost grows with the size of the
			// group.
			List<IProcessImageBit> bits = new List<IProcessImageBit>(this.InformationBits);
			return StringHelper.Format("{0} information bits", bits.Count);
		}
		#endregion Public properties

		/// <summary>
		/// Gets an enumeration of all bytes in the contained providers.
		/// </summary>
		public IEnumerable<IProcessImageByte> Bytes
		{
			get
			{
				foreach (IPIByteProvider provider in _byteProviders)
				{
					foreach (IProcessImageByte piByte in provider.Bytes)
					{
						yield return piByte;
					}
				}
			}
		}

		/// <summary>
		/// Gets an enumeration of all <see cref="IProcessImageByte">IProcessImageBytes</see>,
		/// which have the given <see cref="SourceType">SourceType</see>.
		/// </summary>
		public IEnumerable<IProcessImageByte> GetBytes(SourceType sourceType)
		{
			// Filtering is left to each provider's GetBytes, and the results come out in provider
			// order.
			foreach (IPIByteProvider provider in _byteProviders)
			{
				foreach (IProcessImageByte piByte in provider.GetBytes(sourceType))
				{
					yield return piByte;
				}
			}
		}
	}
}
