/*
 * Writes a set of text templates to disk under one root folder. GenerateTemplates handles them one
 * at a time, in order: it checks that RelativePath is set, joins it to rootPath, creates the
 * target folder, renders the text with TransformText and writes the file. A template with no
 * RelativePath throws, but files already written for earlier templates stay on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BelteVex.FSReporting.Infrastructure.T4;

namespace Dorreren.Applications.CodeGenerator
{
    public abstract class BaseFileTemplate : BaseT4CodeGen
    {
        public string RelativePath { get; set; }

        public string FileName
        {
            // Only the last path segment, so a RelativePath of "Sub/Foo.cs" gives "Foo.cs".
            get { return Path.GetFileName(RelativePath); }
        }

        public static void GenerateTemplates(IEnumerable<BaseFileTemplate> templates, string rootPath)
        {
            foreach (var template in templates)
            {
                if (String.IsNullOrEmpty(template.RelativePath))
                {
                    throw new InvalidOperationException(String.Concat("No RelativePath set for the file template of type ",  template.GetType(), "."));
                }
                var absoluteFilePath = Path.Combine(rootPath, template.RelativePath);
                var dirName = Path.GetDirectoryName(absoluteFilePath);
                // Creates any missing parent folders of a nested RelativePath before the write,
                // which does not create them itself.
                Directory.CreateDirectory(dirName);
                var content = template.TransformText();
                // WriteAllText replaces an existing file at the same path.
                File.WriteAllText(absoluteFilePath, content);
            }
        }

        /// <summary>
        /// Makes debugging easier.
        /// </summary>
        public override string ToString()
        {
            return RelativePath;
        }
    }
}
