/*
 * Holds a report's named variables in three dictionaries, one each for images, nested generator
 * lists and plain strings. Each setter first removes the name from the other two dictionaries, so
 * a name has at most one kind, and setting it again can change its kind. Enumeration yields
 * images, then lists, then strings, and GenerateCore substitutes them in that order. Lookups by
 * kind return null when the name is missing or belongs to another kind.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Extensions;
using Wintellect.PowerCollections;

namespace Dorreren.Reporting.Infrastructure
{
    public class ReportingGeneratorVariableList : IEnumerable<IReportingGeneratorVariable>
    {
        #region Fields

        /// <summary>
        /// The key is the variable name, which is also the placeholder text replaced literally in
        /// templates.
        /// </summary>
        private readonly Dictionary<string, ReportingGeneratorImageVariable> _imageVariables = new Dictionary<string, ReportingGeneratorImageVariable>();
        private readonly Dictionary<string, ReportingGeneratorListVariable> _listVariables = new Dictionary<string, ReportingGeneratorListVariable>();
        private readonly Dictionary<string, ReportingGeneratorStringVariable> _stringVariables = new Dictionary<string, ReportingGeneratorStringVariable>();

        #endregion

        /// <summary>
        /// Searches all three kinds by walking the enumeration.
        /// </summary>
        public bool Contains(string variableName)
        {
            return this.Find(variableName) != null;
        }

        /// <summary>
        /// Copies every variable into target with the same kind, separator and escape flag.
        /// Target's other names stay, and a same-named entry is overwritten and takes this kind.
        /// Image and generator objects are shared by reference. A null target does nothing.
        /// </summary>
        public void CopyTo(ReportingGeneratorVariableList target)
        {
            if (target != null)
            {
                // images
                foreach (var variable in _imageVariables)
                {
                    target.SetImage(variable.Value.Name, variable.Value.Image);
                }

                // generators
                foreach (var variable in _listVariables)
                {
                    target.SetList(variable.Value.Name, variable.Value.Generators, variable.Value.Separator);
                }

                // strings
                foreach (var variable in _stringVariables)
                {
                    target.SetValue(variable.Value.Name, variable.Value.Value, variable.Value.EscapeValue);
                }
            }
        }

        /// <summary>
        /// A linear search by exact name that returns the first match, or null. Names are unique
        /// across kinds, so at most one matches.
        /// </summary>
        public IReportingGeneratorVariable Find(string variableName)
        {
            return Algorithms.FindFirstWhere(this, variable => variable.Name == variableName);
        }

        public Image GetImage(string variableName)
        {
            ReportingGeneratorImageVariable variable;
            if (_imageVariables.TryGetValue(variableName, out variable))
            {
                return variable.Image;
            }
            return null;
        }

        /// <summary>
        /// Reuses an existing image variable of this name. Assigning a different image clears its
        /// cached temp file, so the next Value saves the new image.
        /// </summary>
        public void SetImage(string variableName, Image image)
        {
            _listVariables.Remove(variableName);
            _stringVariables.Remove(variableName);

            ReportingGeneratorImageVariable variable;
            if (!_imageVariables.TryGetValue(variableName, out variable))
            {
                variable = new ReportingGeneratorImageVariable(variableName, image);
                _imageVariables[variableName] = variable;
            }

            variable.Image = image;
        }

        /// <summary>
        /// Returns null both for a missing name and for a string variable whose value is null.
        /// </summary>
        public string GetValue(string variableName)
        {
            ReportingGeneratorStringVariable variable;
            if (_stringVariables.TryGetValue(variableName, out variable))
            {
                return variable.Value;
            }
            return null;
        }

        public void SetValue(string variableName, string value)
        {
            SetValue(variableName, value, null);
        }

        /// <summary>
        /// A null escapeValue keeps the existing flag, and a new variable starts with escaping on.
        /// Example: SetValue(n, x, false) followed by SetValue(n, y) leaves escaping off.
        /// </summary>
        public void SetValue(string variableName, string value, bool? escapeValue)
        {
            _imageVariables.Remove(variableName);
            _listVariables.Remove(variableName);

            ReportingGeneratorStringVariable variable;
            if (!_stringVariables.TryGetValue(variableName, out variable))
            {
                variable = new ReportingGeneratorStringVariable(variableName, value);
                _stringVariables[variableName] = variable;
            }

            variable.Value = value;
            if (escapeValue != null)
            {
                variable.EscapeValue = escapeValue.Value;
            }
        }

        /// <summary>
        /// Returns null when the stored sequence is not a ReportingGeneratorCollection&lt;T&gt;. A
        /// collection of a different element type fails this check because class generics are
        /// invariant.
        /// </summary>
        public ReportingGeneratorCollection<T> GetList<T>(string variableName) where T: ReportingGenerator
        {
            ReportingGeneratorListVariable variable;
            if (_listVariables.TryGetValue(variableName, out variable))
            {
                return variable.Generators as ReportingGeneratorCollection<T>;
            }
            return null;
        }

        public void SetList<T>(string variableName, ReportingGeneratorCollection<T> generators) where T: ReportingGenerator
        {
            SetList(variableName, generators, null);
        }

        public void SetList<T>(string variableName, ReportingGeneratorCollection<T> generators, string separator) where T : ReportingGenerator
        {
            SetList(variableName, (IEnumerable)generators, separator);
        }

        /// <summary>
        /// Takes a non-generic sequence so collections of any element type can be stored. The
        /// sequence is kept by reference, so later changes to it show up in the next Generate.
        /// </summary>
        private void SetList(string variableName, IEnumerable generators, string separator)
        {
            _imageVariables.Remove(variableName);
            _stringVariables.Remove(variableName);

            ReportingGeneratorListVariable variable;
            if (!_listVariables.TryGetValue(variableName, out variable))
            {
                variable = new ReportingGeneratorListVariable(variableName, generators);
                _listVariables[variableName] = variable;
            }

            variable.Generators = generators;
            variable.Separator = separator;
        }

        #region IEnumerable<IReportingGeneratorVariable> Members

        /// <summary>
        /// Iterates the dictionaries lazily. Within each kind, the order is whatever the dictionary
        /// yields, which is not guaranteed to match insertion order.
        /// </summary>
        public IEnumerator<IReportingGeneratorVariable> GetEnumerator()
        {
            foreach (var variable in _imageVariables)
            {
                yield return variable.Value;
            }

            foreach (var variable in _listVariables)
            {
                yield return variable.Value;
            }

            foreach (var variable in _stringVariables)
            {
                yield return variable.Value;
            }
        }
        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        public override string ToString()
        {
            return StringHelper.Format("{0} strings, {1} images, {2} generators", _stringVariables.Count, _imageVariables.Count, _listVariables.Count);
        }
    }
}
