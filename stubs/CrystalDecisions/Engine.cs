// Stand-in for the Crystal Reports engine types (CrystalDecisions.CrystalReports.Engine), which no
// package registry serves. A report is a set of named objects placed in twips on one page. A typed
// report (ReportClass) reads its objects from the embedded resource named by ResourceName, in the
// plain line format described at ReportDefinition.Load; a name not in it is created on demand as an
// empty text object. Only the types and members BrivaDor's report code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private ReportDefinition definition;

        public ReportDefinition ReportDefinition
        {
            get
            {
                lock (this)
                {
                    if (definition == null)
                        definition = CreateDefinition();
                    return definition;
                }
            }
        }

        internal virtual ReportDefinition CreateDefinition()
        {
            return new ReportDefinition();
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        /// <summary>
        /// Reads the embedded resource ResourceName from the assembly of the typed report.
        /// </summary>
        internal override ReportDefinition CreateDefinition()
        {
            ReportDefinition definition = new ReportDefinition();
            if (string.IsNullOrEmpty(ResourceName))
                return definition;
            foreach (string name in GetType().Assembly.GetManifestResourceNames())
            {
                if (name == ResourceName || name.EndsWith("." + ResourceName))
                {
                    using (Stream stream = GetType().Assembly.GetManifestResourceStream(name))
                    using (StreamReader reader = new StreamReader(stream))
                        definition.Load(reader);
                    break;
                }
            }
            return definition;
        }
    }

    public class ReportDefinition
    {
        private readonly ReportObjects reportObjects = new ReportObjects();
        private readonly Sections sections = new Sections();

        public ReportObjects ReportObjects { get { return reportObjects; } }
        public Sections Sections { get { return sections; } }

        /// <summary>
        /// One object a line: name left top width height flags [text]. Positions and sizes are in
        /// twips; flags is "-" or letters: x a box (a frame, no text), b bold, c centred text.
        /// Blank lines and lines starting with # are skipped.
        /// </summary>
        internal void Load(TextReader reader)
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                string[] parts = line.Split(new char[] { ' ', '\t' }, 7, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 6)
                    throw new FormatException("Report object line: " + line);
                ReportObject item;
                if (parts[5].IndexOf('x') >= 0)
                    item = new BoxObject();
                else
                {
                    TextObject text = new TextObject();
                    text.Bold = parts[5].IndexOf('b') >= 0;
                    text.Centred = parts[5].IndexOf('c') >= 0;
                    text.Text = parts.Length > 6 ? parts[6] : "";
                    item = text;
                }
                item.Name = parts[0];
                item.Left = int.Parse(parts[1], CultureInfo.InvariantCulture);
                item.Top = int.Parse(parts[2], CultureInfo.InvariantCulture);
                item.Width = int.Parse(parts[3], CultureInfo.InvariantCulture);
                item.Height = int.Parse(parts[4], CultureInfo.InvariantCulture);
                reportObjects.Add(item);
            }
        }
    }

    /// <summary>
    /// The report's objects by name. A name not yet there is created as an empty text object at the
    /// page's corner, so every lookup gives an object.
    /// </summary>
    public class ReportObjects : IEnumerable
    {
        private readonly List<ReportObject> list = new List<ReportObject>();
        private readonly Dictionary<string, ReportObject> byName = new Dictionary<string, ReportObject>();

        public ReportObject this[string name]
        {
            get
            {
                lock (list)
                {
                    ReportObject item;
                    if (!byName.TryGetValue(name, out item))
                    {
                        TextObject text = new TextObject();
                        text.Name = name;
                        text.Width = 1440;
                        text.Height = 221;
                        item = text;
                        Add(item);
                    }
                    return item;
                }
            }
        }

        public int Count
        {
            get { lock (list) return list.Count; }
        }

        internal void Add(ReportObject item)
        {
            lock (list)
            {
                list.Add(item);
                byName[item.Name] = item;
            }
        }

        public IEnumerator GetEnumerator()
        {
            lock (list)
                return list.ToArray().GetEnumerator();
        }
    }

    public abstract class ReportObject
    {
        public string Name { get; internal set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class TextObject : ReportObject
    {
        public TextObject()
        {
            Text = "";
        }

        public string Text { get; set; }
        internal bool Bold { get; set; }
        internal bool Centred { get; set; }
    }

    /// <summary>A frame drawn around other objects.</summary>
    public class BoxObject : ReportObject
    {
    }

    public class Section
    {
        public Section(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>The report's sections by position; a position not yet there is created.</summary>
    public class Sections
    {
        private readonly List<Section> list = new List<Section>();

        public Section this[int index]
        {
            get
            {
                lock (list)
                {
                    while (list.Count <= index)
                        list.Add(new Section("Section" + (list.Count + 1)));
                    return list[index];
                }
            }
        }
    }
}
