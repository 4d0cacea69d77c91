// Stand-in for the ActiveReports report engine (DataDynamics.ActiveReports), which is not to be had
// here. A plain engine: it reads a layout file in a plain XML form, lays the data rows out as lines
// of text on pages, and prints them to standard output in place of a printer.
//   <ActiveReportsLayout><Sections>
//     <Section Name="Detail"><Control Type="TextBox" Name="No" DataField="BLNo"/>...</Section>
//     <Section Name="Rider" NewPage="Before">...</Section>
//   </Sections></ActiveReportsLayout>
// A control has a Type (Picture, TextBox, Label), a Name, a DataField or a Text, a Tag, and
// Visible="0" when it starts hidden.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace DataDynamics.ActiveReports
{
    public class ARControl
    {
        public string Name;
        public string DataField;
        public string Text;
        public object Tag;
        public bool Visible = true;
    }

    public class Picture : ARControl
    {
    }

    public class Section
    {
        public readonly List<ARControl> Controls = new List<ARControl>();
        public string Name;
        public bool NewPage;
    }

    public class Page
    {
        public readonly List<string> Lines = new List<string>();

        public override string ToString()
        {
            return string.Join(Environment.NewLine, Lines.ToArray());
        }
    }

    public class Document
    {
        public readonly List<Page> Pages = new List<Page>();

        /// <summary>The printer's stand-in: writes the pages to standard output.</summary>
        public void Print()
        {
            Console.Write(this);
        }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < Pages.Count; i++)
            {
                text.AppendLine("--- page " + (i + 1) + " ---").AppendLine(Pages[i].ToString());
            }
            return text.ToString();
        }
    }

    public class ActiveReport
    {
        public readonly List<Section> Sections = new List<Section>();
        public readonly Document Document = new Document();
        public object UserData;
        public object DataSource;
        public string DataMember;

        public void LoadLayout(string fileName)
        {
            XmlDocument layout = new XmlDocument();
            layout.Load(fileName);
            Sections.Clear();
            foreach (XmlElement sectionNode in layout.SelectNodes("/ActiveReportsLayout/Sections/Section"))
            {
                Section section = new Section();
                section.Name = sectionNode.GetAttribute("Name");
                section.NewPage = sectionNode.GetAttribute("NewPage") == "Before";
                foreach (XmlElement controlNode in sectionNode.SelectNodes("Control"))
                {
                    ARControl control = controlNode.GetAttribute("Type") == "Picture" ? new Picture() : new ARControl();
                    control.Name = controlNode.GetAttribute("Name");
                    control.DataField = controlNode.GetAttribute("DataField");
                    control.Text = controlNode.GetAttribute("Text");
                    control.Tag = controlNode.GetAttribute("Tag");
                    control.Visible = controlNode.GetAttribute("Visible") != "0";
                    section.Controls.Add(control);
                }
                Sections.Add(section);
            }
        }

        /// <summary>
        /// Lays out the pages: a page starts at the first section and at each section that starts
        /// a new page; a section adds, for each row of the DataMember table, a line per visible
        /// control with its field's value, or its text.
        /// </summary>
        public void Run()
        {
            Document.Pages.Clear();
            DataTable table = ((DataSet)DataSource).Tables[DataMember];
            foreach (Section section in Sections)
            {
                if (Document.Pages.Count == 0 || section.NewPage) Document.Pages.Add(new Page());
                Page page = Document.Pages[Document.Pages.Count - 1];
                foreach (DataRow row in table.Rows)
                {
                    foreach (ARControl control in section.Controls)
                    {
                        if (!control.Visible) continue;
                        page.Lines.Add(control.Name + ": " + (control.DataField != "" ? Convert.ToString(row[control.DataField]) : control.Text));
                    }
                }
            }
        }
    }

    /// <summary>Shows the pages of a document as text.</summary>
    public class Viewer : TextBox
    {
        public Viewer()
        {
            Multiline = true;
            ReadOnly = true;
            ScrollBars = ScrollBars.Both;
        }

        public Document Document
        {
            set
            {
                Text = value.ToString();
                Select(0, 0);
            }
        }
    }

    /// <summary>Edits a layout file as text.</summary>
    public class Designer : TextBox
    {
        public Designer()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Both;
        }

        public void LoadLayout(string fileName)
        {
            Text = File.ReadAllText(fileName);
            Select(0, 0);
        }

        public void SaveLayout(string fileName)
        {
            File.WriteAllText(fileName, Text);
        }
    }
}
