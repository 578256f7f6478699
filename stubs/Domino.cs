// Stand-in for the Lotus Notes Domino API: Lotus Notes is a host program that can't run here.
// It has only the members the project calls, and reads a database from a small XML file of its
// own (see sample/mail.nsf):
//   <database title="..."><view name="..."><document read="true">
//     <text name="Subject">...</text> <date name="PostedDate">2026-03-02T09:15:00</date>
//   </document></view></database>
// An item named several times has several values; "$FILE" items are the attachments.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Domino
{
    public class NotesSession
    {
        public void Initialize(string password)
        {
        }

        public NotesDatabase GetDatabase(string server, string file, bool createOnFail)
        {
            return new NotesDatabase(XElement.Load(file));
        }
    }

    public class NotesDatabase
    {
        private readonly XElement database;

        internal NotesDatabase(XElement database)
        {
            this.database = database;
        }

        public string Title => (string)database.Attribute("title");

        /// <summary>An array of NotesView, as the COM API hands it.</summary>
        public object Views => database.Elements("view").Select(view => (object)new NotesView(view)).ToArray();

        public NotesView GetView(string name)
        {
            XElement view = database.Elements("view").FirstOrDefault(v => (string)v.Attribute("name") == name);
            return view == null ? null : new NotesView(view);
        }
    }

    public class NotesView
    {
        private readonly List<NotesDocument> documents;

        internal NotesView(XElement view)
        {
            Name = (string)view.Attribute("name");
            documents = view.Elements("document").Select(document => new NotesDocument(document)).ToList();
        }

        public string Name { get; }

        public NotesDocument GetFirstDocument()
        {
            return documents.FirstOrDefault();
        }

        public NotesDocument GetNextDocument(NotesDocument document)
        {
            int next = documents.IndexOf(document) + 1;
            return next < documents.Count ? documents[next] : null;
        }
    }

    public class NotesDocument
    {
        private readonly XElement document;

        internal NotesDocument(XElement document)
        {
            this.document = document;
        }

        public bool HasEmbedded => Items("$FILE").Any();

        public bool GetRead()
        {
            return (bool?)document.Attribute("read") ?? false;
        }

        /// <summary>
        /// An array of the item's values (DateTime for date items), or of one empty string where
        /// the document has no such item.
        /// </summary>
        public object GetItemValue(string name)
        {
            object[] values = Items(name).Select(item => item.Name == "date" ? (object)(DateTime)item : item.Value).ToArray();
            return values.Length > 0 ? values : new object[] { "" };
        }

        private IEnumerable<XElement> Items(string name)
        {
            return document.Elements().Where(item => (string)item.Attribute("name") == name);
        }
    }
}
