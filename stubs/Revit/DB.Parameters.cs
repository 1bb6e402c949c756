// Stand-in for CAD host B's API (not the host itself): parameters, shared-parameter definitions read from
// and written to a shared-parameter text file, and the document's map of parameter bindings. A parameter
// bound to a category shows on every element of that category.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum ParameterType { Invalid, Text, Integer, Number, URL }

    public abstract class Definition
    {
        public string Name { get; internal set; }
        public ParameterType ParameterType { get; internal set; }
        internal abstract object Key { get; }
    }

    public class ExternalDefinition : Definition
    {
        public Guid GUID { get; internal set; }
        internal override object Key { get { return GUID; } }
    }

    public class ExternalDefinitionCreationOptions
    {
        public ExternalDefinitionCreationOptions(string name, ParameterType type)
        {
            Name = name;
            Type = type;
            GUID = Guid.NewGuid();
        }

        public string Name { get; set; }
        public ParameterType Type { get; set; }
        public Guid GUID { get; set; }
    }

    public class Parameter
    {
        internal Parameter(Element element, Definition definition)
        {
            Element = element;
            Definition = definition;
        }

        public Element Element { get; private set; }
        public Definition Definition { get; private set; }

        public string AsString()
        {
            return Element.GetValue(Definition);
        }

        /// <summary>Sets a text value; false for a parameter that does not hold text.</summary>
        public bool Set(string value)
        {
            if (Definition.ParameterType != ParameterType.Text && Definition.ParameterType != ParameterType.URL)
            {
                return false;
            }
            Element.SetValue(Definition, value);
            return true;
        }
    }

    public class ParameterMap : IEnumerable
    {
        private readonly List<Parameter> parameters = new List<Parameter>();

        internal void Add(Parameter parameter) { parameters.Add(parameter); }

        public bool Contains(string name) { return parameters.Any(p => p.Definition.Name == name); }

        public Parameter this[string name] { get { return parameters.FirstOrDefault(p => p.Definition.Name == name); } }

        public IEnumerator GetEnumerator() { return parameters.GetEnumerator(); }
    }

    /// <summary>
    /// The definitions of one shared-parameter file. The file is tab-separated text: lines starting
    /// with '#' are comments, a line "*KIND\tCOLUMN..." names the columns of the KIND lines after it
    /// (GROUP: ID NAME; PARAM: GUID NAME DATATYPE DATACATEGORY GROUP VISIBLE DESCRIPTION ...).
    /// </summary>
    public class DefinitionFile
    {
        private static readonly string[] GroupColumns = { "ID", "NAME" };
        private static readonly string[] ParamColumns = { "GUID", "NAME", "DATATYPE", "DATACATEGORY", "GROUP", "VISIBLE", "DESCRIPTION", "USERMODIFIABLE" };

        private DefinitionFile(string filename)
        {
            Filename = filename;
            Groups = new DefinitionGroups(this);
        }

        public string Filename { get; private set; }
        public DefinitionGroups Groups { get; private set; }

        /// <summary>Reads the file; null when a line cannot be read.</summary>
        internal static DefinitionFile Load(string filename)
        {
            var file = new DefinitionFile(filename);
            var columns = new Dictionary<string, string[]> { { "GROUP", GroupColumns }, { "PARAM", ParamColumns } };
            var groupsById = new Dictionary<string, DefinitionGroup>();
            foreach (var line in File.ReadAllLines(filename))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                var fields = line.Split('\t');
                if (fields[0].StartsWith("*"))
                {
                    columns[fields[0].Substring(1)] = fields.Skip(1).ToArray();
                    continue;
                }
                string[] names;
                if (!columns.TryGetValue(fields[0], out names))
                {
                    continue;
                }
                Func<string, string> field = column =>
                {
                    int index = Array.IndexOf(names, column) + 1;
                    return index > 0 && index < fields.Length ? fields[index] : string.Empty;
                };
                if (fields[0] == "GROUP")
                {
                    var group = new DefinitionGroup(file, field("NAME"));
                    groupsById[field("ID")] = group;
                    file.Groups.Add(group);
                }
                else if (fields[0] == "PARAM")
                {
                    Guid guid;
                    ParameterType type;
                    DefinitionGroup group;
                    if (!Guid.TryParse(field("GUID"), out guid)
                        || !Enum.TryParse(field("DATATYPE"), true, out type)
                        || !groupsById.TryGetValue(field("GROUP"), out group))
                    {
                        return null;
                    }
                    group.Definitions.Add(new ExternalDefinition
                    {
                        GUID = guid, Name = field("NAME"), ParameterType = type
                    });
                }
            }
            return file;
        }

        internal void Save()
        {
            // Unlike the shared-parameter files Revit writes, no META section with the file's
            // version is written here, so only this stub's Load is known to read the result.
            var lines = new List<string>
            {
                "# Shared parameters (written by the host stand-in).",
                "*GROUP\t" + string.Join("\t", GroupColumns),
            };
            var groups = Groups.ToList();
            for (int i = 0; i < groups.Count; i++)
            {
                lines.Add("GROUP\t" + (i + 1) + "\t" + groups[i].Name);
            }
            lines.Add("*PARAM\t" + string.Join("\t", ParamColumns));
            for (int i = 0; i < groups.Count; i++)
            {
                foreach (ExternalDefinition d in groups[i].Definitions)
                {
                    lines.Add(string.Join("\t", "PARAM", d.GUID.ToString(), d.Name, d.ParameterType.ToString().ToUpperInvariant(),
                        string.Empty, (i + 1).ToString(), "1", string.Empty, "1"));
                }
            }
            File.WriteAllLines(Filename, lines);
        }
    }

    public class DefinitionGroups : IEnumerable<DefinitionGroup>
    {
        private readonly DefinitionFile file;
        private readonly List<DefinitionGroup> groups = new List<DefinitionGroup>();

        internal DefinitionGroups(DefinitionFile file)
        {
            this.file = file;
        }

        public DefinitionGroup this[string name] { get { return groups.FirstOrDefault(g => g.Name == name); } }

        public DefinitionGroup Create(string name)
        {
            if (string.IsNullOrEmpty(name) || this[name] != null)
            {
                throw new Exceptions.ArgumentException("A group with this name exists already, or the name is empty: " + name);
            }
            var group = new DefinitionGroup(file, name);
            groups.Add(group);
            file.Save();
            return group;
        }

        internal void Add(DefinitionGroup group) { groups.Add(group); }

        public IEnumerator<DefinitionGroup> GetEnumerator() { return groups.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class DefinitionGroup
    {
        internal DefinitionGroup(DefinitionFile file, string name)
        {
            Name = name;
            Definitions = new Definitions(file);
        }

        public string Name { get; private set; }
        public Definitions Definitions { get; private set; }
    }

    public class Definitions : IEnumerable<Definition>
    {
        private readonly DefinitionFile file;
        private readonly List<Definition> definitions = new List<Definition>();

        internal Definitions(DefinitionFile file)
        {
            this.file = file;
        }

        public Definition this[string name] { get { return definitions.FirstOrDefault(d => d.Name == name); } }

        /// <summary>Adds the definition to its group and writes the file.</summary>
        public Definition Create(ExternalDefinitionCreationOptions options)
        {
            if (string.IsNullOrEmpty(options.Name) || this[options.Name] != null
                || file.Groups.SelectMany(g => g.Definitions).OfType<ExternalDefinition>().Any(d => d.GUID == options.GUID))
            {
                throw new Exceptions.ArgumentException("A definition with this name or GUID exists already: " + options.Name);
            }
            var definition = new ExternalDefinition
            {
                Name = options.Name, ParameterType = options.Type, GUID = options.GUID
            };
            definitions.Add(definition);
            file.Save();
            return definition;
        }

        internal void Add(Definition definition) { definitions.Add(definition); }

        public IEnumerator<Definition> GetEnumerator() { return definitions.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public abstract class Binding
    {
    }

    public abstract class ElementBinding : Binding
    {
        protected ElementBinding(CategorySet categories)
        {
            Categories = categories ?? new CategorySet();
        }

        public CategorySet Categories { get; set; }
    }

    public class InstanceBinding : ElementBinding
    {
        public InstanceBinding(CategorySet categories) : base(categories) { }
    }

    /// <summary>
    /// The document's parameter bindings, by definition (shared definitions match by GUID, whichever
    /// file object they were read from). Changes need the open transaction.
    /// </summary>
    public class BindingMap
    {
        /// <summary>
        /// Unlike Revit's BindingMap, which can be iterated and reports its size, this stub gives
        /// no way to list the bindings; they can only be looked up by definition.
        /// </summary>
        private readonly Document document;
        private readonly List<KeyValuePair<Definition, ElementBinding>> bindings = new List<KeyValuePair<Definition, ElementBinding>>();

        internal BindingMap(Document document)
        {
            this.document = document;
        }

        /// <summary>A copy of the binding of <paramref name="key"/>, or null.</summary>
        public Binding this[Definition key]
        {
            get
            {
                int index = IndexOf(key);
                if (index < 0)
                {
                    return null;
                }
                return Copy(bindings[index].Value);
            }
        }

        /// <summary>Binds a definition not bound yet; false when it is bound already.</summary>
        public bool Insert(Definition key, Binding item)
        {
            var binding = Check(key, item);
            if (IndexOf(key) >= 0)
            {
                return false;
            }
            document.RecordChange(null, () => bindings.RemoveAt(IndexOf(key)));
            bindings.Add(new KeyValuePair<Definition, ElementBinding>(key, Copy(binding)));
            return true;
        }

        /// <summary>Replaces the binding of a definition (or binds it).</summary>
        public bool ReInsert(Definition key, Binding item)
        {
            var binding = Check(key, item);
            int index = IndexOf(key);
            var entry = new KeyValuePair<Definition, ElementBinding>(key, Copy(binding));
            if (index < 0)
            {
                document.RecordChange(null, () => bindings.RemoveAt(IndexOf(key)));
                bindings.Add(entry);
            }
            else
            {
                var old = bindings[index];
                document.RecordChange(null, () => bindings[IndexOf(key)] = old);
                bindings[index] = entry;
            }
            return true;
        }

        internal IEnumerable<Definition> DefinitionsFor(Category category)
        {
            return bindings.Where(b => b.Value.Categories.Contains(category)).Select(b => b.Key).ToList();
        }

        private ElementBinding Check(Definition key, Binding item)
        {
            var binding = item as ElementBinding;
            if (key == null || binding == null || binding.Categories.IsEmpty)
            {
                throw new Exceptions.ArgumentException("The definition or the binding is missing, or the binding has no category.");
            }
            return binding;
        }

        private int IndexOf(Definition key)
        {
            return key == null ? -1 : bindings.FindIndex(b => Equals(b.Key.Key, key.Key));
        }

        private static ElementBinding Copy(ElementBinding binding)
        {
            var categories = new CategorySet();
            foreach (var category in binding.Categories)
            {
                categories.Insert(category);
            }
            return new InstanceBinding(categories);
        }
    }
}
