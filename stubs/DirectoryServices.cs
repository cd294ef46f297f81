// Stand-in for the IIS metabase reached through ADSI (System.DirectoryServices), which Mono offers
// only for LDAP and this machine lacks. Each entry IIS://<path> is a folder iis/<path> under the
// stand-ins' state folder (STUBS_STATE); its properties are the lines Name=Value of the file
// .properties in it, and its KeyType property is its schema class, as in the metabase. The site
// root IIS://localhost/W3SVC/1/Root exists from the start, as in a new IIS. Only the members that
// SetupCustomActions calls are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using Stubs;

namespace System.DirectoryServices
{
	public class DirectoryEntry : Component
	{
		private const string SiteRoot = "localhost/W3SVC/1/Root";
		private string myPath;
		private PropertyCollection myProperties;

		public DirectoryEntry(string thePath)
		{
			if (!thePath.StartsWith("IIS://", StringComparison.OrdinalIgnoreCase))
				throw new COMException("Unknown provider: " + thePath);
			myPath = thePath.Substring("IIS://".Length).TrimEnd('/');
		}

		internal DirectoryEntry(string thePath, PropertyCollection theProperties) : this(thePath)
		{
			myProperties = theProperties;
		}

		internal string Folder
		{
			get { return StubsState.Path("iis", myPath); }
		}

		internal string EntryPath
		{
			get { return "IIS://" + myPath; }
		}

		public PropertyCollection Properties
		{
			get
			{
				if (myProperties == null)
					RefreshCache();
				return myProperties;
			}
		}

		public string SchemaClassName
		{
			get { return (string)Properties["KeyType"].Value; }
		}

		public DirectoryEntries Children
		{
			get { return new DirectoryEntries(this); }
		}

		/// <summary>
		/// Loads the properties from the metabase; throws as ADSI does when the entry does not exist.
		/// </summary>
		public void RefreshCache()
		{
			PropertyCollection properties = new PropertyCollection();
			string file = Path.Combine(Folder, ".properties");
			if (File.Exists(file))
			{
				foreach (string line in File.ReadAllLines(file))
				{
					int split = line.IndexOf('=');
					properties[line.Substring(0, split)].Value = line.Substring(split + 1);
				}
			}
			else if (myPath.Equals(SiteRoot, StringComparison.OrdinalIgnoreCase))
				properties["KeyType"].Value = "IIsWebVirtualDir";
			else
				throw new COMException("The system cannot find the path specified: " + EntryPath);
			myProperties = properties;
		}

		/// <summary>
		/// Writes the entry and its properties to the metabase.
		/// </summary>
		public void CommitChanges()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, PropertyValueCollection> property in Properties.Values)
				lines.Add(property.Key + "=" + property.Value.Value);
			Directory.CreateDirectory(Folder);
			File.WriteAllLines(Path.Combine(Folder, ".properties"), lines.ToArray());
		}

		public void Close()
		{
		}
	}

	public class DirectoryEntries
	{
		private DirectoryEntry myParent;

		internal DirectoryEntries(DirectoryEntry theParent)
		{
			myParent = theParent;
		}

		/// <summary>
		/// A new child entry of the class; it exists once its CommitChanges is called.
		/// </summary>
		public DirectoryEntry Add(string theName, string theSchemaClassName)
		{
			PropertyCollection properties = new PropertyCollection();
			properties["KeyType"].Value = theSchemaClassName;
			return new DirectoryEntry(myParent.EntryPath + "/" + theName, properties);
		}

		/// <summary>
		/// The child of that name and class; throws as ADSI does when there is none.
		/// </summary>
		public DirectoryEntry Find(string theName, string theSchemaClassName)
		{
			DirectoryEntry child = new DirectoryEntry(myParent.EntryPath + "/" + theName);
			if (!Directory.Exists(child.Folder) || (theSchemaClassName != null && child.SchemaClassName != theSchemaClassName))
				throw new COMException("The system cannot find the path specified: " + child.EntryPath);
			return child;
		}

		/// <summary>
		/// Deletes the child entry, with the entries below it, from the metabase at once.
		/// </summary>
		public void Remove(DirectoryEntry theEntry)
		{
			Directory.Delete(theEntry.Folder, true);
		}
	}

	public class PropertyCollection
	{
		internal readonly Dictionary<string, PropertyValueCollection> Values = new Dictionary<string, PropertyValueCollection>(StringComparer.OrdinalIgnoreCase);

		public PropertyValueCollection this[string thePropertyName]
		{
			get
			{
				if (!Values.ContainsKey(thePropertyName))
					Values[thePropertyName] = new PropertyValueCollection();
				return Values[thePropertyName];
			}
		}
	}

	public class PropertyValueCollection
	{
		public object Value { get; set; }
	}
}
