// Stand-in for the settings classes of the maker's utility library Welmeren: sections of named values,
// read from and written to a plain INI text file ("[section]" and "name=value" lines).
using System;
using System.Collections.Generic;
using System.IO;

namespace Welmeren
{
	public class CConfigElement
	{
		public String Name;
		public String Value;

		public int IntValue
		{
			get { return Int32.Parse(Value); }
			set { Value = value.ToString(); }
		}
	}

	public class CConfigSection
	{
		public String Name;
		internal List<CConfigElement> Elements = new List<CConfigElement>();

		/// <summary>The element of that name, or null.</summary>
		public CConfigElement this[String p_Name]
		{
			get { return Elements.Find(delegate(CConfigElement e) { return String.Equals(e.Name, p_Name, StringComparison.OrdinalIgnoreCase); }); }
		}

		public CConfigElement AddElement(String p_Name, String p_Value)
		{
			CConfigElement _Element = new CConfigElement();
			_Element.Name = p_Name;
			_Element.Value = p_Value;
			Elements.Add(_Element);
			return _Element;
		}

		public CConfigElement AddElement(String p_Name, int p_Value)
		{
			return AddElement(p_Name, p_Value.ToString());
		}
	}

	public class CConfig
	{
		List<CConfigSection> _Sections = new List<CConfigSection>();

		public CConfig()
		{
		}

		/// <summary>Reads an INI file; a missing file gives empty settings. Lines before the first header form the section "".</summary>
		public CConfig(String p_File)
		{
			if (!File.Exists(p_File))
				return;

			CConfigSection _Section = null;
			foreach (String _RawLine in File.ReadAllLines(p_File))
			{
				String _Line = _RawLine.Trim();
				if (_Line.StartsWith("[") && _Line.EndsWith("]"))
				{
					_Section = AddSection(_Line.Substring(1, _Line.Length - 2));
					continue;
				}
				int _Pos = _Line.IndexOf('=');
				if (_Pos <= 0)
					continue;
				if (_Section == null)
					_Section = AddSection("");
				_Section.AddElement(_Line.Substring(0, _Pos).Trim(), _Line.Substring(_Pos + 1).Trim());
			}
		}

		public int CountSections
		{
			get { return _Sections.Count; }
		}

		public CConfigSection this[int p_Index]
		{
			get { return _Sections[p_Index]; }
		}

		/// <summary>The section of that name, or null.</summary>
		public CConfigSection this[String p_Name]
		{
			get { return _Sections.Find(delegate(CConfigSection s) { return String.Equals(s.Name, p_Name, StringComparison.OrdinalIgnoreCase); }); }
		}

		public CConfigSection AddSection(String p_Name)
		{
			CConfigSection _Section = new CConfigSection();
			_Section.Name = p_Name;
			_Sections.Add(_Section);
			return _Section;
		}

		public void Save(String p_File)
		{
			using (StreamWriter _Writer = new StreamWriter(p_File))
			{
				foreach (CConfigSection _Section in _Sections)
				{
					if (_Section.Name != "")
						_Writer.WriteLine("[" + _Section.Name + "]");
					foreach (CConfigElement _Element in _Section.Elements)
						_Writer.WriteLine(_Element.Name + "=" + _Element.Value);
				}
			}
		}
	}
}
