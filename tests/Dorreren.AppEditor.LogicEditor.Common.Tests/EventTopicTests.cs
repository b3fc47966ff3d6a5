/*
 * Scans the editor's assemblies as raw metadata for every event topic string they name, and fails
 * if any is not the value of a public constant of GlobalEvents. Find opens each assembly file with
 * a PEReader. It collects topics from the constructor blobs of publication and subscription
 * attributes and from code literals that carry the topic prefix, and tags each with where it was
 * found. Stray then keeps only the topics that match no GlobalEvents constant and do not carry the
 * station prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.Common.Tests
{
    /// <summary>
    /// CAB joins publishers and subscribers by the topic string, so a topic spelled two ways is never delivered.
    /// Every topic the editor assemblies name must be one of the values of <see cref="GlobalEvents"/>.
    /// </summary>
    public class EventTopicTests
    {
        /// <summary>
        /// The editor's assemblies; each later part of the logic editor adds its assembly here as it comes in.
        /// </summary>
        private static readonly Assembly[] EditorAssemblies =
        {
            typeof(GlobalEvents).Assembly,                                                        // 059
            typeof(Dorreren.LogicEditor.Interfaces.IDorrerenAppGenerator).Assembly,              // 019
            typeof(GlobalConfiguration.GlobalSettings).Assembly,                                 // 078
            typeof(Dorreren.AppEditor.LogicEditor.LogicEditor.Resources.ResourceHelper).Assembly, // 056
            typeof(Dorreren.AppEditor.LogicEditor.EditorArea.EditorAreaModule).Assembly,          // 081
            typeof(Dorreren.AppEditor.LogicEditor.LogicEditor.PO.MainFrameBL).Assembly,           // 099
            typeof(Dorreren.AppEditor.LogicEditorHost.NessyAppGeneratorFactory).Assembly,          // 080
        };

        [Fact]
        public void EveryTopicOfTheEditorIsAGlobalEventsValue()
        {
            var topics = EventTopics.Find(EditorAssemblies).ToList();
            // Each stray topic is formatted with its location, so a failing run lists every
            // offending topic and where it sits.
            Assert.Empty(EventTopics.Stray(topics).Select(t => t.Topic + " in " + t.Where));
            // A known topic must be found; otherwise a scan that found nothing would let the empty
            // check above pass.
            Assert.Contains(topics, t => t.Topic == GlobalEvents.UpdateFunctionBlockSelector);
        }
    }

    /// <summary>
    /// Finds the event topics an assembly names, from its metadata (so WPF types the code uses need not load): the
    /// topics of its [EventPublication]/[EventSubscription] attributes, and every string constant of its code that
    /// starts with "GlobalEvents." (topics fired through WorkItem.EventTopics[...]).
    /// </summary>
    public static class EventTopics
    {
        private const string Prefix = "GlobalEvents.";

        /// <summary>The station's own topics (GlobalCabEvents.*) are not the editor's to name.</summary>
        private const string StationPrefix = "GlobalCabEvents.";

        /// <summary>
        /// Each assembly must have been loaded from a file, because its file is reopened at
        /// Location. The PEReader takes over the stream and the using closes it. Duplicates are
        /// kept, one entry for each place a topic is found.
        /// </summary>
        public static IEnumerable<(string Topic, string Where)> Find(IEnumerable<Assembly> assemblies)
        {
            var found = new List<(string, string)>();
            foreach (var assembly in assemblies)
            using (var pe = new PEReader(File.OpenRead(assembly.Location)))
            {
                var reader = pe.GetMetadataReader();
                var name = assembly.GetName().Name;
                foreach (var handle in reader.CustomAttributes)
                {
                    var attribute = reader.GetCustomAttribute(handle);
                    if (!IsTopicAttribute(reader, attribute))
                        continue;
                    // An attribute blob starts with a 2-byte prolog, skipped here, followed by the
                    // constructor arguments; the topic is read as the first argument, a serialized
                    // string.
                    var value = reader.GetBlobReader(attribute.Value);
                    value.ReadUInt16();
                    found.Add((value.ReadSerializedString(), name + ": " + Owner(reader, attribute.Parent)));
                }
                // User-string heap entries start at offset 1, and GetNextHandle walks them in
                // order until it returns a nil handle. The heap holds the strings the code loads,
                // including the values of constants it refers to, so a topic passed through
                // WorkItem.EventTopics[...] appears here.
                var literal = MetadataTokens.UserStringHandle(1);
                while (!literal.IsNil)
                {
                    var text = reader.GetUserString(literal);
                    if (text.StartsWith(Prefix, StringComparison.Ordinal))
                        found.Add((text, name + ": a string constant"));
                    literal = reader.GetNextHandle(literal);
                }
            }
            return found;
        }

        public static IEnumerable<(string Topic, string Where)> Stray(IEnumerable<(string Topic, string Where)> topics)
        {
            // Only literal fields count, and GetRawConstantValue gives each const's string, so a
            // topic is known when it equals any constant's value, whatever the field is called.
            var known = new HashSet<string>(typeof(GlobalEvents).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.IsLiteral).Select(f => (string)f.GetRawConstantValue()));
            // For example, a topic GlobalCabEvents.X is skipped by its prefix, while a literal
            // GlobalEvents.X with no matching constant is reported.
            return topics.Where(t => !known.Contains(t.Topic) && !t.Topic.StartsWith(StationPrefix, StringComparison.Ordinal));
        }

        private static bool IsTopicAttribute(MetadataReader reader, CustomAttribute attribute)
        {
            EntityHandle type;
            // An attribute type from another assembly is reached through a MemberReference whose
            // parent is the type; a type defined in the same assembly is reached through a
            // MethodDefinition and its declaring type.
            if (attribute.Constructor.Kind == HandleKind.MemberReference)
                type = reader.GetMemberReference((MemberReferenceHandle)attribute.Constructor).Parent;
            else if (attribute.Constructor.Kind == HandleKind.MethodDefinition)
                type = reader.GetMethodDefinition((MethodDefinitionHandle)attribute.Constructor).GetDeclaringType();
            else
                return false;
            // Any other parent kind, such as a type specification, gives null and no match. The
            // name is compared without its namespace, so an attribute type with either name counts
            // from any namespace.
            var name = type.Kind == HandleKind.TypeReference ? reader.GetString(reader.GetTypeReference((TypeReferenceHandle)type).Name)
                : type.Kind == HandleKind.TypeDefinition ? reader.GetString(reader.GetTypeDefinition((TypeDefinitionHandle)type).Name) : null;
            return name == "EventPublicationAttribute" || name == "EventSubscriptionAttribute";
        }

        private static string Owner(MetadataReader reader, EntityHandle parent)
        {
            // Gives Type.Method for an attribute on a method, the event name for one on an event,
            // and the handle kind's name for anything else.
            switch (parent.Kind)
            {
                case HandleKind.MethodDefinition:
                    var method = reader.GetMethodDefinition((MethodDefinitionHandle)parent);
                    return reader.GetString(reader.GetTypeDefinition(method.GetDeclaringType()).Name) + "." + reader.GetString(method.Name);
                case HandleKind.EventDefinition:
                    return reader.GetString(reader.GetEventDefinition((EventDefinitionHandle)parent).Name);
                default:
                    return parent.Kind.ToString();
            }
        }
    }
}
