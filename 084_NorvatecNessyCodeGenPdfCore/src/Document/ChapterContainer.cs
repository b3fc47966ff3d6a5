/*
 * Holds the chapter tree and writes every chapter in document order. Numbers come from sibling
 * counts at insert time: the third main chapter is "3." and its second subchapter is "3.2.".
 * Generation is depth first, with each chapter before its subchapters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using log4net;

namespace Norvatec.Nessy.CodeGen.PdfCore.Document {
	public sealed class ChapterContainer : ICodeGen {
		private readonly List<Chapter> _mainChapters = new List<Chapter>();

		public ILog Logger { get; set; }

		public IEnumerable<Chapter> MainChapters {
			get { return _mainChapters; }
		}

		public Chapter AddMainChapter(string title) {
			var number = _mainChapters.Count + 1;

			// Logger is copied into each chapter when it is created, so set it before adding
			// chapters.
			var chapter = new Chapter {
				Title = title,
				Level = 1,
				Number = number + ".",
				Logger = Logger
			};
			_mainChapters.Add(chapter);

			return chapter;
		}

		public Chapter AddSubChapter(Chapter parent, string title) {
			if (parent == null)
				throw new ArgumentNullException("parent");

			var number = parent.SubChapters.Count + 1;

			var chapter = new Chapter {
				Title = title,
				Level = parent.Level + 1,
				Number = parent.Number + number + ".",
				Logger = Logger
			};
			parent.SubChapters.Add(chapter);

			return chapter;
		}

		public void Generate(StringBuilder sb) {
			Logger.Info("Generating all chapters.");

			GenerateChapters(sb, MainChapters);
		}

		private static void GenerateChapters(StringBuilder sb, IEnumerable<Chapter> chapters) {
			foreach (var chapter in chapters) {
				chapter.Generate(sb);

				GenerateChapters(sb, chapter.SubChapters);
			}
		}
	}
}
