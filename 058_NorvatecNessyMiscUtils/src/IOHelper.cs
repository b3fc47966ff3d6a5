using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using log4net;

namespace Norvatec.Nessy.Misc.Utils
{
	public static class IOHelper
	{
		private static ILog Logger => LogManager.GetLogger(typeof (IOHelper));

		/// <summary>
		/// Returns a list of all filenames in the given <paramref name="directory"/>
		/// which matches the <paramref name="regex"/>. If no
		/// match is found an empty list is returned.
		/// </summary>
		/// <param name="directory">The directory to search for the files with the <paramref name="regex"/>.</param>
		/// <param name="regex">The regular expression to search for within all filenames of a given <paramref name="directory"/>.</param>
		/// <param name="applyToFileNameOnly">If <b>true</b>, the given <paramref name="regex"/> should apply to the <b>filename-part of the filename only</b>,
		/// otherwise the <paramref name="regex"/> should apply to the full filename (filepath+filename).</param>
		/// <returns>A list of filenames matching the given <paramref name="regex"/>.</returns>
		public static IList<string> TryGetFiles(string directory, string regex, bool applyToFileNameOnly)
		{
			List<string> asmFilenames = new List<string>();
			try
			{
				// A null or empty directory or pattern gives an empty list instead of an
				// exception.
				if (!string.IsNullOrEmpty(directory) && !string.IsNullOrEmpty(regex))
				{
					// An invalid pattern throws ArgumentException, which is not caught here.
					var r = new Regex(regex, RegexOptions.IgnoreCase);
					// Only the top directory is searched, without subdirectories.
					var files = Directory.GetFiles(directory, "*.*");
					foreach (string s in files)
					{
						string applyTo;
						if (applyToFileNameOnly)
							applyTo = Path.GetFileName(s);
						else
							applyTo = s;

						if (r.IsMatch(applyTo))
							asmFilenames.Add(s);
					}
				}
			}
			catch (IOException ex)
			{
				// I/O and access errors are logged and the files matched so far are still
				// returned.
				Logger.Error("Can't read files from directory " + directory, ex);
			}
			catch (UnauthorizedAccessException ex)
			{
				Logger.Error("Can't read files from directory " + directory, ex);
			}

			return asmFilenames;
		}
	}
}
