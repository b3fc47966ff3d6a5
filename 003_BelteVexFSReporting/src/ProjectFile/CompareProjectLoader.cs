using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Xml.Linq;
using System.Xml.Serialization;
using log4net;
using Norvatec.Nessy.Misc.Utils;
using BelteVex.FSReporting.Properties;
using System.Windows.Forms;
using FSInterfaces.V1.Module.Atab;
using FSInterfaces.V1.Module.Versions;
using FSInterfaces.V1.Station.FlexiLink;
using FirmwareVersion = FSInterfaces.V1.Module.Versions.FirmwareVersion;

namespace BelteVex.FSReporting.ProjectFile
{
	/// <summary>
	/// This class provides all functionality to load an run-time information out of a project file or a compare project file.
	/// </summary>
	public class CompareProjectLoader
	{
		// key of resource entry to access station data

		private const string StationDataKey = "_MAIN_1_StationData";
		/// <summary>
		///  Normal compare using the HeadDtm object is done through this property
		/// </summary>
		private const string ReportXmlDataProp = "ReportXmlData";

		/// <summary>
		/// Returns a list of custom data types.
		/// When new data classes are added, this function SHOULD be extended with them, so the specific data class can be found when the data is read from the project or diag file
		/// </summary>
		/// <returns></returns>
		private static List<Type> GetKnownTypes()
		{
			return new List<Type>()
			{
				typeof(ToolVersion),
				typeof(FlexiLinkLetter),
				typeof(FlexiLinkMode),
				typeof(FSInterfaces.V1.Module.ModuleType.TypeCode),
				typeof(DesignationOfUnitValue),
				typeof(SafetyCategoryValue),
				typeof(ModuleTypeValue),
				typeof(NumberInputsValue),
				typeof(NumberOutputsValue),
				typeof(VersionValue),
				typeof(ConnectivityValue),
				typeof(DeviceKindValue),
				typeof(FSInterfaces.V1.Module.Versions.FirmwareVersion)
			};
		}

		private static List<KnownType> GetKnownTypes2()
		{
			return new List<KnownType>()
			{
				new KnownType()
				{
					TypeName = "BelteVex.FSStation.Station.Fdt.Persistence.StationStorageData",
					AssemblyName = "FSStation.Station",
					AllowLegacyTypeResolution = false,
					PublicKeyToken = null
				}
			};
		}

		/// <summary>
		/// Returns the Report Xml string from a project file. The default letter is None, which selects the first station, because in the Project file,
		/// FlexiLinked station all have the same report so we only need the first one.
		/// </summary>
		public static string GetReportXmlData(string projectFilePath, FlexiLinkLetter letter = FlexiLinkLetter.None)
		{
			try
			{
				// The data is unwrapped in this order: Base64 text, then gzip, then a
				// binary-formatted object. Its ReportXmlData property is then Base64 text of
				// zipped report XML.
				using (MemoryStream zippedStationDataStream = new MemoryStream(Convert.FromBase64String(LoadStationDataFromFile(projectFilePath, letter))))
				{
					using (GZipStream unzipStream = new GZipStream(zippedStationDataStream, CompressionMode.Decompress, true))
					{
						// Type names are resolved through StationStorageBinder using both
						// known-type lists.
						object obj = new BinaryFormatter { Binder = new StationStorageBinder(GetKnownTypes(), GetKnownTypes2()) }.Deserialize(unzipStream);

						Type type = obj.GetType();
						// The value is read by reflection, so no compile-time reference to the
						// stored type is needed. If the property is absent, GetProperty returns
						// null and the call throws.
						object reportXmlObject = type.GetProperty(ReportXmlDataProp).GetValue(obj, null);

						if (reportXmlObject == null)
						{
							// For version < 1.0, it could be that the PlantRecorder data is not present and therefore we need to return null.
							// The caller will need to handle the case where the report Xml data is not available.
							return null;
						}

						using (MemoryStream unzippedReportXmlStream = new MemoryStream(StreamHelper.UnzipData(new MemoryStream(Convert.FromBase64String(reportXmlObject.ToString())))))
						{
							string reportXmlData = new StreamReader( unzippedReportXmlStream).ReadToEnd();
							return reportXmlData;
						}
					}
				}
			}
			catch (Exception e)
			{
				// Exceptions are written to the console and rethrown unchanged.
				Console.WriteLine(e);
				throw;
			}
		}

		/// <summary>
		/// Loads the station data from file, encoded as Base64string.
		/// </summary>
		private static string LoadStationDataFromFile(string projectFilePath, FlexiLinkLetter letter)
		{
			var fileInfo = new FileInfo(projectFilePath);
			// FileShare.None makes the open fail while another process has the file open, and
			// blocks others while it is being read.
			using (var stream = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.None))
			{
				// The file is decrypted into a ProjectFileType, whose content value is XML text
				// that is parsed again here.
				var document = XDocument.Parse(new CompareProjectLoader().LoadFromStream(stream).Content.Value);
				XNamespace ns = document.Root.Name.Namespace;
				// ReSharper disable once UnusedVariable
				XNamespace ns2 = "x-schema:FDTDataTypesSchema.xml";
				try
				{
					// CPU nodes are found by progId suffix and kept in document order, which the
					// letter-to-index mapping relies on.
					var cpus = document.Descendants(ns + "ProgId").Where(x => x.Attribute("progId").Value.EndsWith("HeadDtm.ModDtmMain")).ToList();
					int index = DetermineFlexiLinkCpuIndex(letter);
					if (index >= cpus.Count)
					{
						_log.Warn(string.Format("Unable to locate corresponding Station '{0}' in comparison project '{1}'", letter, projectFilePath));
					}
					// An index past the end falls back to the last CPU. With no CPU nodes the
					// index becomes -1, and the indexer throws before the null check.
					index = Math.Min(index, cpus.Count - 1); // make sure that we don't exceed list bounds
					var elementProgId = cpus[index];
					if (elementProgId == null)
						throw new Exception("Unable to locate the CPU node inside the project file");
					// The Dataset/Stream element is expected two levels above the ProgId element.
					var element = elementProgId.Parent.Parent.Element(ns + "Dataset").Element(ns + "Stream");

					// The dataStream attribute holds hex text of a ResX resource blob.
					return LoadStationDataFromStream(HexStringToBytes(element.Attribute("dataStream").Value));
				}
				catch (Exception e)
				{
					Console.WriteLine(e);
					throw;
				}
			}
		}
		
		private static string LoadStationDataFromStream(byte[] byteArray)
		{
			using (var memoryStream = new MemoryStream(byteArray, false))
			using (var rr = new ResXResourceReader(memoryStream))
			{
				foreach (DictionaryEntry de in rr)
				{
					if (StationDataKey.Equals(de.Key))
						return (string)de.Value;
				}
				// An absent key yields an empty string, not null.
				return "";
			}
		}

		/// <summary>
		/// Letters A to D map to 0 to 3. None and any other value map to the first CPU.
		/// </summary>
		private static int DetermineFlexiLinkCpuIndex(FlexiLinkLetter letter)
		{
			switch (letter)
			{
				case FlexiLinkLetter.A:
					return 0;

				case FlexiLinkLetter.B:
					return 1;

				case FlexiLinkLetter.C:
					return 2;

				case FlexiLinkLetter.D:
					return 3;

				case FlexiLinkLetter.None:
					return 0;

				default:
					return 0;
			}
		}

		/// <summary>
		/// Reads two hex characters per byte: "0A1F" gives {0x0A, 0x1F}. With an odd length the
		/// last chunk is one character: "0A1" gives {0x0A, 0x01}.
		/// </summary>
		private static byte[] HexStringToBytes(string s)
		{
			if (string.IsNullOrEmpty(s))
			{
				return new byte[0];
			}
			List<byte> bytes = new List<byte>();
			int start = 0;
			for (int i = 2; i < s.Length; i += 2)
			{
				string singleByte = s.Substring(start, 2);
				bytes.Add(Convert.ToByte(singleByte, 16));
				start = i;
			}
			bytes.Add(Convert.ToByte(s.Substring(start), 16));
			return bytes.ToArray();
		}


		private static string ReadStringOfKey(ResXResourceReader resxml, string key)
		{
			foreach (DictionaryEntry de in resxml)
			{
				if (key.Equals(de.Key))
					return (string)de.Value;
			}
			return "";
		}

		/// <summary>
		/// Custom Exception class to be thrown when a project file is loaded, but it is invalid.
		/// </summary>
		[Serializable]
		public class InvalidProjectFileException : SerializationException
		{
			/// <summary>
			/// Derives from SerializationException, so handlers for that type also catch this one.
			/// </summary>
			public InvalidProjectFileException(string message)
				: base(message)
			{
			}

			/// <summary>
			/// Needed for deserializing the exception, since the class is marked Serializable.
			/// </summary>
			protected InvalidProjectFileException(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
			}

		}


		// contains a GUID so we can identify if it is realy a SyteVo Project file
		private readonly Guid _origProjectFileGuid = new Guid("{519147EA-E4D6-4241-90AA-F215230A45CA}");

		// encryption key and init vector of the project file
		private readonly byte[] _key = { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88 };
		/// <summary>
		/// DES requires both the key and the IV to be exactly 8 bytes. Changing either makes
		/// existing files undecodable.
		/// </summary>
		private readonly byte[] _initVector = { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88 };
		

		public CompareProjectLoader()
		{

		}
		private static readonly ILog _log = LogManager.GetLogger(typeof(CompareProjectLoader));

		public ProjectFileType Decode(Byte[] encodedContent)
		{
			if (encodedContent == null)
			{
				throw new ArgumentNullException("encodedContent");
			}

			using (MemoryStream encodedMs = new MemoryStream(encodedContent))
			{
				// check if it is maybe not a SyteVo project file
				CheckGuid(encodedMs);
				ProjectFileType decodedProject;
				try
				{
					using (Stream decodedStream = GetDecodedStream(encodedMs))
					{
						XmlSerializer serializer = XmlSerializerCreator.Create<ProjectFileType>();
						decodedProject = (ProjectFileType)serializer.Deserialize(decodedStream);
						decodedStream.Close();
					}
				}
				catch (Exception)
				{
					throw new InvalidProjectFileException(ResourceHelper.cl0ProjectHasInvalidFormat);
				}
				return decodedProject;
			}
		}

		private Stream GetDecodedStream(Stream stream)
		{
			return new CryptoStream(stream, GetDecryptor(), CryptoStreamMode.Read);
		}

		private ICryptoTransform GetDecryptor()
		{
			DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider { Key = _key, IV = _initVector };
			return cryptoProvider.CreateDecryptor();
		}

		private void CheckGuid(Stream stream)
		{
			byte[] guidBytes = new byte[_origProjectFileGuid.ToByteArray().Length];
			try
			{
				// A file shorter than the GUID leaves trailing zero bytes, so the comparison below
				// fails.
				stream.Read(guidBytes, 0, guidBytes.Length);
			}
			catch (ArgumentException)
			{
				//caught to show what really happened
				throw new InvalidProjectFileException(ResourceHelper.cl0ProjectHasInvalidFormat);
			}

			Guid readGuid;
			try
			{
				readGuid = new Guid(guidBytes);
			}
			catch (ArgumentException)
			{
				//caught to show what really happened
				throw new InvalidProjectFileException(ResourceHelper.cl0ProjectHasInvalidFormat);
			}

			if (!readGuid.Equals(_origProjectFileGuid))
			{
				// read invalid GUID
				throw new InvalidProjectFileException(ResourceHelper.cl0ProjectHasInvalidFormat);
			}
		}

		/// <summary>
		/// Reads project file from stream (instead of direct file loading) 
		/// </summary>
		/// <param name="stream">Stream to be used</param>
		public ProjectFileType LoadFromStream(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException("stream");
			}

			// Requires a stream that supports Length. The buffer is sized from the total length,
			// not from the current position.
			Byte[] buffer = new Byte[stream.Length];
			stream.Read(buffer, 0, buffer.Length);
			return Decode(buffer);
		}
	}
}
