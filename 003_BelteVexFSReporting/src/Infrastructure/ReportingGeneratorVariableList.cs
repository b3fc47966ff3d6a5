using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using BelteVex.Misc.Utils;
using Wintellect.PowerCollections;

namespace BelteVex.FSReporting.Infrastructure
{
    /// <summary>
    /// Stores replacement variables for a <see cref="ReportingGenerator"/> or a <see cref="ReportingGeneratorCollection{T}"/>.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, Variables = {count()}, StringVariables = {_stringVariables.Count}, ImageVariables = {_imageVariables.Count}, ListVariables = {_listVariables.Count}")]
    public class ReportingGeneratorVariableList : IEnumerable<IReportingGeneratorVariable>
    {
        /// <summary>
        /// The three dictionaries hold disjoint names. Each setter first removes the name from the
        /// other two, so a name has only one kind.
        /// </summary>
        private readonly Dictionary<string, ReportingGeneratorImageVariable> _imageVariables = new Dictionary<string, ReportingGeneratorImageVariable>();
        private readonly Dictionary<string, ReportingGeneratorListVariable> _listVariables = new Dictionary<string, ReportingGeneratorListVariable>();
        private readonly Dictionary<string, ReportingGeneratorStringVariable> _stringVariables = new Dictionary<string, ReportingGeneratorStringVariable>();

        /// <summary>
        /// Determines whether a variable with the given name exists.
        /// </summary>
        /// <param name="variableName">Name of the variable.</param>
        /// <returns></returns>
        public bool Contains(string variableName)
        {
            return Find(variableName) != null;
        }

        /// <summary>
        /// Copies all items to the specified target.
        /// </summary>
        /// <param name="target">The target list.</param>
        public void CopyTo(ReportingGeneratorVariableList target)
        {
            if (target != null)
            {
                foreach (var pair in _imageVariables)
                {
                    // SetImage makes another bitmap copy of each image on the target.
                    target.SetImage(pair.Value.Name, pair.Value.Image);
                }
                foreach (var pair in _listVariables)
                {
                    // Lists are copied by reference, so both variable lists share the same
                    // generator collection.
                    target.SetList(pair.Value.Name, pair.Value.Generators, pair.Value.Separator);
                }
                foreach (var pair in _stringVariables)
                {
                    target.SetValue(pair.Value.Name, pair.Value.Value, pair.Value.EscapeValue);
                }
            }
        }

        /// <summary>
        /// Gets the first <see cref="IReportingGeneratorVariable"/> with the given name.
        /// </summary>
        /// <param name="variableName">Name of the variable.</param>
        /// <returns></returns>
        public IReportingGeneratorVariable Find(string variableName)
        {
            // Names are unique across all three kinds, so the first match is the only one. The
            // search is linear over all variables.
            return Algorithms.FindFirstWhere(this, variable => variable.Name == variableName);
        }

        /// <summary>
        /// Gets an <see cref="Image"/> variable with the given name.
        /// </summary>
        /// <param name="variableName">Name of the variable.</param>
        /// <returns></returns>
        public Image GetImage(string variableName)
        {
            ReportingGeneratorImageVariable imageVariable;
            if (_imageVariables.TryGetValue(variableName, out imageVariable))
            {
                return imageVariable.Image;
            }
            return null;
        }

        /// <summary>
        /// Sets an <see cref="Image"/> variable with the given name.
        /// </summary>
        /// <param name="variableName">Name of the variable.</param>
        /// <param name="image">The image.</param>
        public void SetImage(string variableName, Image image)
        {
            //We have to clone that image, because otherwise we run into strange behaviour
            //(reason: we later save the image (take a look at ReportHelper.CreateImageXml)
            //and pass the filename to the report. Report then tells engine to copy this object.
            //Resulting engine object now has an active reference to the image file. Because we
            //do cleanup temp folder at the next report filling, engine would use a corrupt
            //image file. Therefore a new bitmap is needed.)
            Image clonedImage = new Bitmap(image);
            _listVariables.Remove(variableName);
            _stringVariables.Remove(variableName);

            ReportingGeneratorImageVariable imageVariable;
            if (!_imageVariables.TryGetValue(variableName, out imageVariable))
            {
                imageVariable = new ReportingGeneratorImageVariable(variableName, clonedImage);
                _imageVariables[variableName] = imageVariable;
            }
            // On update, the previous clone is replaced without being disposed.
            imageVariable.Image = clonedImage;
        }

        /// <summary>
        /// Gets an string variable with the given name.
        /// </summary>
        /// <param name="variableName">Name of the variable.</param>
        /// <returns></returns>
        public string GetValue(string variableName)
        {
            ReportingGeneratorStringVariable value;
            if (_stringVariables.TryGetValue(variableName, out value))
            {
                return value.Value;
            }
            return null;
        }

        /// <summary>
        /// Sets an string variable with the given name.
        /// </summary>
        /// <param name="variableName">Name of the variable.</param>
        /// <param name="value">The value.</param>
        public  void SetValue(string variableName, string value)
        {
            // A null escapeValue keeps the existing flag for an existing variable. A new variable
            // defaults to true.
            SetValue(variableName, value, null);
        }

        /// <summary>
        /// Sets an string variable with the given name.
        /// </summary>
        /// <param name="variableName">Name of the variable.</param>
        /// <param name="value">The value.</param>
        /// <param name="escapeValue"></param>
        public void SetValue(string variableName, string value, bool? escapeValue)
        {
            _imageVariables.Remove(variableName);
            _listVariables.Remove(variableName);

            ReportingGeneratorStringVariable stringVariable;
            if (!_stringVariables.TryGetValue(variableName, out stringVariable))
            {
                stringVariable = new ReportingGeneratorStringVariable(variableName, value);
                _stringVariables[variableName] = stringVariable;
            }
            stringVariable.Value = value;

            if (escapeValue != null)
            {
                stringVariable.EscapeValue = escapeValue.Value;
            }
        }

        /// <summary>
        /// Gets an list variable with the given name.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="variableName">Name of the variable.</param>
        /// <returns></returns>
        public ReportingGeneratorCollection<T> GetList<T>(string variableName) where T : ReportingGenerator
        {
            ReportingGeneratorListVariable listVariable;
            if (_listVariables.TryGetValue(variableName, out listVariable))
            {
                // Returns null if the stored list was set with a different item type, because the
                // as cast fails silently.
                return listVariable.Generators as ReportingGeneratorCollection<T>;
            }
            return null;
        }

        /// <summary>
        /// Sets an list variable with the given name.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="variableName">Name of the variable.</param>
        /// <param name="generators">The generators.</param>
        public void SetList<T>(string variableName, ReportingGeneratorCollection<T> generators) where T : ReportingGenerator
        {
            SetList(variableName, generators, null);
        }

        /// <summary>
        /// Sets an list variable with the given name.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="variableName">Name of the variable.</param>
        /// <param name="generators">The generators.</param>
        /// <param name="separator">The separator.</param>
        public void SetList<T>(string variableName, ReportingGeneratorCollection<T> generators, string separator) where T : ReportingGenerator
        {
            // The list is stored untyped, so lists of different generator types share one
            // dictionary.
            SetList(variableName, (IEnumerable)generators, separator);
        }

        private void SetList(string variableName, IEnumerable generators, string separator)
        {
            _imageVariables.Remove(variableName);
            _stringVariables.Remove(variableName);

            ReportingGeneratorListVariable listVariable;
            if (!_listVariables.TryGetValue(variableName, out listVariable))
            {
                listVariable = new ReportingGeneratorListVariable(variableName, generators);
                _listVariables[variableName] = listVariable;
            }
            listVariable.Generators = generators;
            listVariable.Separator = separator;
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// A <see cref="IEnumerator{T}"/> that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator<IReportingGeneratorVariable> GetEnumerator()
        {
            // The order is images, then lists, then strings. Within each kind, the order is
            // dictionary order, which the code does not define.
            foreach (var imageVariable in _imageVariables)
            {
                yield return imageVariable.Value;
            }
            foreach (var listVariable in _listVariables)
            {
                yield return listVariable.Value;
            }
            foreach (var stringVariable in _stringVariables)
            {
                yield return stringVariable.Value;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Returns a <see cref="String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return StringHelper.Format("{0} strings, {1} images, {2} generators", _stringVariables.Count, _imageVariables.Count, _listVariables.Count);
        }

        private int count() => this.Count();
    }
}
