/*
 * Loads localized message texts from an INI-style list file beside the executable into a static
 * table, keyed first by language and then by a three-digit message key, and shows standard message
 * boxes. Load has to run before Get can return any text, and Get looks up the language held in the
 * Language property, which callers set. The Error, Warning, Info and Confirm helpers wrap
 * MessageBox.Show with fixed buttons and icons. Their shorter overloads supply a default title and
 * delegate to the full overload.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Message {
	public class Msg {
		/// <summary>
		/// Maps each language name to a Hashtable of message key to text; only Load fills it and
		/// only Get reads it.
		/// </summary>
		private static Hashtable M = new Hashtable();

		public static string Language { get; set; }

		/// <summary>
		/// Holds the reader created by the most recent Load call.
		/// </summary>
		public static INIReader.INIReader reader { get; set; }

		/// <summary>
		/// Any failure while reading is swallowed, so languages added before it stay loaded and
		/// later ones are absent, making Get return null for them. A second call replaces each
		/// language, and a key repeated within a section keeps its last text.
		/// </summary>
		public static void Load() {
			try {
				string path = Application.StartupPath + "\\Msg\\Message.lst";
				if (!File.Exists(path)) {
					// Creates an empty file when none exists, so the reader is always given an
					// existing path.
					File.CreateText(path).Close();
				}
				reader = new INIReader.INIReader(path);
				List<INIReader.INIValues> values = null;
				Hashtable section = null;

				// Each section is gathered into a fresh Hashtable and stored only once the loop is
				// done.
				values = reader.ReadValuesBySection("zh-cn");
				section = new Hashtable();
				foreach (INIReader.INIValues value in values) {
					section[value.Key] = value.Value;
				}
				M["zh-cn"] = section;

				values = reader.ReadValuesBySection("zh-tw");
				section = new Hashtable();
				foreach (INIReader.INIValues value in values) {
					section[value.Key] = value.Value;
				}
				M["zh-tw"] = section;

				values = reader.ReadValuesBySection("en-us");
				section = new Hashtable();
				foreach (INIReader.INIValues value in values) {
					section[value.Key] = value.Value;
				}
				M["en-us"] = section;

				values = reader.ReadValuesBySection("ja");
				section = new Hashtable();
				foreach (INIReader.INIValues value in values) {
					section[value.Key] = value.Value;
				}
				M["ja"] = section;
			} catch {
			}
		}

		/// <summary>
		/// Returns null when Language is unset, names no loaded section, or the key is missing from
		/// that section.
		/// </summary>
		public static string Get(int ID) {
			if (Language == null) {
				return null;
			}
			object section = M[Language];
			if (section == null) {
				return null;
			}
			// The ID is padded with zeros to at least three digits, so 7 looks up "007", 42 looks
			// up "042", and 1234 stays "1234".
			object text = ((Hashtable)section)[ID.ToString().PadLeft(3, '0')];
			if (text != null) {
				return text.ToString();
			}
			return null;
		}

		public static DialogResult Error(string msg) {
			// Supplies the fixed default title and passes the message on to the two-argument
			// overload.
			return Error(msg, "出错啦");
		}

		public static DialogResult Error(Form frm, string msg) {
			return Error(frm, msg, "出错啦");
		}

		public static DialogResult Error(string msg, string title) {
			return MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		public static DialogResult Error(Form frm, string msg, string title) {
			// The Form is passed as the owner, so the box is modal to that window.
			return MessageBox.Show(frm, msg, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		public static DialogResult Warning(string msg) {
			return Warning(msg, "警告");
		}

		public static DialogResult Warning(Form frm, string msg) {
			return Warning(frm, msg, "警告");
		}

		public static DialogResult Warning(string msg, string title) {
			return MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		public static DialogResult Warning(Form frm, string msg, string title) {
			return MessageBox.Show(frm, msg, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		public static DialogResult Info(string msg) {
			return Info(msg, "提示");
		}

		public static DialogResult Info(Form frm, string msg) {
			return Info(frm, msg, "提示");
		}

		public static DialogResult Info(string msg, string title) {
			return MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public static DialogResult Info(Form frm, string msg, string title) {
			return MessageBox.Show(frm, msg, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public static DialogResult Confirm(string msg) {
			return Confirm(msg, "提示");
		}

		public static DialogResult Confirm(Form frm, string msg) {
			return Confirm(frm, msg, "提示");
		}

		public static DialogResult Confirm(string msg, string title) {
			// The YesNo buttons mean callers should compare the result against DialogResult.Yes.
			return MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		public static DialogResult Confirm(Form frm, string msg, string title) {
			return MessageBox.Show(frm, msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}
	}
}
