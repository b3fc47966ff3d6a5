/*
 * Work item that adds typed helpers to build new or existing objects through its inner builder and
 * locator.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    using System;
    using Microsoft.Practices.CompositeUI;

    public class LogicEditorWorkItem : WorkItem
    {
        /// <summary>
        /// Instantiates the build up created object.
        /// </summary>
        /// <typeparam name="T">The object type.</typeparam>
        /// <returns>The created object.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design", 
            "CA1004:GenericMethodsShouldProvideTypeParameter", 
            Justification = "This is not possible with generic type inference!")]
        public T CreateNew<T>() where T : class
        {
            return (T)CreateNew(typeof(T));
        }

        public object CreateNew(Type type)
        {
            // A fresh GUID string is used as the build id, so each call gets its own id.
            return InnerBuilder.BuildUp(InnerLocator, type, Guid.NewGuid().ToString(), null);
        }

        public void BuildUp<T>(T existing) where T : class
        {
            if (existing == null)
            {
                throw new ArgumentNullException("existing");
            }

            // The build is requested for the static type T, not for the runtime type of existing.
            InnerBuilder.BuildUp(InnerLocator, typeof(T), Guid.NewGuid().ToString(), existing);
        }
    }
}
