/*
 * Wraps the Win32 private-profile functions to read and write single keys in an INI file, and adds
 * typed overloads that reduce every value to a string before writing. Whole-file queries go
 * through readFile, which parses the text itself into INIValues records; the public filters then
 * copy the matching records into one list that the reader keeps and reuses. INIValues carries a
 * section, key and string value and parses that value on demand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;

namespace INIReader
{
	/// <summary>
	/// INI File Reader
	/// </summary>
	public class INIReader
	{
		#region Imports
		[DllImport("kernel32", CharSet = CharSet.Unicode)]
		static extern int GetPrivateProfileStringW(string section,
		string key, string def, StringBuilder retVal, int size, string filePath);

		[DllImport("kernel32", CharSet = CharSet.Unicode)]
		static extern int WritePrivateProfileStringW(string section,
		string key, string val, string filePath);
		#endregion

		#region Attributes
		public string FilePath { get; set; }
		private List<INIValues> KeyValues = new List<INIValues>();
		#endregion

		#region INIReader Initializers
		/// <summary>
		/// Throws if the file does not exist at construction, though FilePath is still assigned
		/// first and can be changed later without any check.
		/// </summary>
		public INIReader(string FilePath)
		{
			this.FilePath = FilePath;

			if (!File.Exists(FilePath))
				throw new Exception("File Not Found.");
		}
		#endregion

		#region INIReader Methods
		public bool WriteValue(string Section, string Key, bool Value)
		{
			// Booleans are stored as "1" or "0", matching what ReadBoolValue and BoolValue accept
			// as true.
			return WriteValue(Section, Key, Value ? "1" : "0");
		}
		public bool WriteValue(string Section, string Key, int Value)
		{
			return WriteValue(Section, Key, Value.ToString());
		}

		public bool WriteValue(string Section, string Key, float Value)
		{
			return WriteValue(Section, Key, Value.ToString());
		}

		public bool WriteValue(string Section, string Key, double Value)
		{
			return WriteValue(Section, Key, Value.ToString());
		}

		public bool WriteValue(string Section, string Key, string Value)
		{
			// Returns false without calling the API when the section or key is null or empty.
			if (Section == null || Key == null || Section.Length == 0 || Key.Length == 0) return false;

			int result = WritePrivateProfileStringW(Section, Key, Value, this.FilePath);
			if (result == 0) return false;

			return true;
		}

		public bool WriteValue(INIValues INIValue)
		{
			return WriteValue(INIValue.Section, INIValue.Key, INIValue.Value);
		}

		/// <summary>
		/// Writes stop at the first failure, and earlier writes stay in the file. An empty list
		/// returns false because result starts false.
		/// </summary>
		public bool WriteValues(List<INIValues> INIValues)
		{
			bool result = false;
			foreach (INIValues param in INIValues)
			{
				result = WriteValue(param.Section, param.Key, param.Value);
				if (!result) break;
			}

			return result;
		}

		public string ReadValue(string Section, string Key)
		{
			// Values longer than the 1024-character buffer come back cut short. A missing key, or
			// a null or empty section or key, yields an empty string.
			StringBuilder buf = new StringBuilder(1024);

			if (null != Section && null != Key && Section.Length != 0 && Key.Length != 0)
				GetPrivateProfileStringW(Section, Key, null, buf, 1024, this.FilePath);

			return buf.ToString();
		}

		public int ReadIntValue(string Section, string Key)
		{
			string value = ReadValue(Section, Key);

			int result = 0;
			try
			{
				// Any parse failure, including a missing key, gives 0, so a stored "0" and an
				// absent key cannot be told apart.
				result = int.Parse(value);

			}
			catch
			{
				result = 0;
			}
			return result;
		}

		public bool ReadBoolValue(string Section, string Key)
		{
			string value = ReadValue(Section, Key).Trim();
			return "1".Equals(value);
		}

		public INIValues ReadValue(INIValues INIValue)
		{
			INIValue.Value = ReadValue(INIValue.Section, INIValue.Key);
			return INIValue;
		}

		public List<INIValues> ReadValuesByKey(string Key)
		{
			if (Key == null || Key.Length == 0)
				return null;

			// The same list instance is cleared and refilled on every call to either filter, so a
			// list returned earlier changes when another query runs.
			this.KeyValues.Clear();
			foreach (INIValues INIValue in readFile())
				if (INIValue.Key.Equals(Key)) this.KeyValues.Add(INIValue);

			return this.KeyValues;
		}

		public List<INIValues> ReadValuesBySection(string Section)
		{
			if (Section == null || Section.Length == 0)
				return null;

			this.KeyValues.Clear();
			foreach (INIValues INIValue in readFile())
				if (INIValue.Section.Equals(Section)) this.KeyValues.Add(INIValue);

			return this.KeyValues;
		}

		public bool SwapValue(string Section1, string Key1, string Section2, string Key2)
		{
			// Both values are read before either write, so neither read sees the swapped data. If
			// the first write fails, the second is not attempted.
			string val1 = this.ReadValue(Section1, Key1);
			string val2 = this.ReadValue(Section2, Key2);
			return this.WriteValue(Section1, Key1, val2) && this.WriteValue(Section2, Key2, val1);
		}

		public bool SwapValue(INIValues INIValue1, INIValues INIValue2)
		{
			return SwapValue(INIValue1.Section, INIValue1.Key, INIValue2.Section, INIValue2.Key);
		}
		#endregion

		#region Private Methods
		private List<INIValues> readFile()
		{
			List<INIValues> result = new List<INIValues>();

			string section = null;
			string key = null;
			string value = null;
			string[] lines = File.ReadAllLines(this.FilePath, Encoding.Default);
			foreach (string line in lines)
			{
				string sLine = line.Trim();
				if (sLine.Length == 0) continue;

				// A line such as "[Main]" sets the section to "Main". A line that starts with '['
				// but lacks the closing ']' falls through to the key check.
				if (sLine.ToCharArray()[0].Equals('['))
				{
					if (sLine.ToCharArray()[sLine.Length - 1].Equals(']'))
					{
						section = sLine.Substring(1, sLine.Length - 2);
						continue;
					}
				}

				int index = sLine.IndexOf("=");
				// Pairs that come before any section header, or that have nothing before the '=',
				// are skipped. For "a = b" under [Main], this gives key "a" and value "b".
				if (index > 0 && section != null)
				{
					key = sLine.Substring(0, index).Trim();
					value = sLine.Substring(index + 1, sLine.Length - index - 1).Trim();
					result.Add(new INIValues(section, key, value));
				}
			}

			return result;
		}
		#endregion
	}

	/// <summary>
	/// INI File Parameters
	/// </summary>
	public class INIValues
	{
		/// <summary>
		/// Static, so every instance shares it: it holds the section of whichever instance was
		/// formatted last.
		/// </summary>
		static string _section;
		public string Section { get; set; }
		public string Key { get; set; }
		public string Value { get; set; }
		/// <summary>
		/// These getters throw on null or unparsable values. getIntValue returns 0 instead.
		/// </summary>
		public int IntValue { get { return int.Parse(this.Value); } }
		public float FloatValue { get { return float.Parse(this.Value); } }
		public double DoubleValue { get { return double.Parse(this.Value); } }
		public bool BoolValue { get { return "1".Equals(this.Value); } }

		public INIValues(string Section, string Key, string Value)
		{
			this.Section = Section;
			this.Key = Key;
			this.Value = Value;
		}

		public int getIntValue()
		{
			int ret = 0;
			try
			{
				ret = Convert.ToInt32(Value);
			}
			catch (Exception)
			{
				ret = 0;
			}
			return ret;
		}

		/// <summary>
		/// Emits a section header only when this instance's section differs from the last one
		/// formatted. For example, two [A] items followed by one [B] item print a header, a bare
		/// pair, and a new header.
		/// </summary>
		public override string ToString()
		{
			if (_section == null)
			{
				_section = this.Section;
				return "\n[" + this.Section + "]\n" + this.Key + "=" + this.Value;
			}
			else
			{
				if (_section.Equals(this.Section))
					return this.Key + "=" + this.Value;
				else
				{
					_section = this.Section;
					return "\n[" + this.Section + "]\n" + this.Key + "=" + this.Value;
				}
			}
		}
	}
}
