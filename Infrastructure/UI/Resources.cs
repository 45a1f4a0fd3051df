/*
 * Lazily builds one shared key-to-text table from the "add" elements of StringResources.xml, then
 * applies those texts to the direct children of a control. A child whose Name is a key gets that
 * text. Labels are then grown to fit their text, and siblings below them are moved down. Finally
 * the container's height is fitted to its lowest child.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ServiceModel.Configuration;
using Infrastructure.UI;

namespace Infrastructure.UI
{
	public class Resources
	{
		private const string resourcesFileName = @"StringResources.xml";
		private Dictionary<string, string> resources = new Dictionary<string, string>();

		private static Resources current;
		public static Resources Current
		{
			get
			{
				if (current == null)
				{
                    current = new Resources();
					current.Load();
				}
				return current;
			}
		}

		public static string InstanseType
		{
			get;
			set;
		}

		void Load()
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(resourcesFileName);
			XmlNodeList nodes = doc.GetElementsByTagName("add");
			foreach (XmlElement node in nodes)
			{
				// An entry without a type attribute is always kept, and a typed entry only when it
				// matches InstanseType.
				if (node.Attributes["type"] != null && node.Attributes["type"].Value != InstanseType)
				{
					continue;
				}
				// Dictionary.Add throws on a key that appears twice among the kept entries.
				resources.Add(node.Attributes["key"].Value, node.Attributes["value"].Value);
			}
		}

		public string this[string key]
		{
			// Throws KeyNotFoundException for an unknown key, so callers can check Contains first.
			get { return resources[key]; }
		}

		public void Apply(Control control)
		{
			foreach (Control child in control.Controls)
			{
				if (resources.ContainsKey(child.Name))
				{
					child.Text = resources[child.Name];
					if (child is Label)
					{
						FixSize(child as Label);
					}
				}
			}
			int height = 0;
			foreach (Control child in control.Controls)
			{
				if (child.Bottom > height)
				{
					height = child.Bottom;
				}
			}
			// If the child bottoms are 30 and 85, a Form becomes 125 high and any other control
			// 95.
			control.Height = height + (control is Form ? 40 : 10);
		}

		private void FixSize(Label label)
		{
			int urlIndexStart = 0;
			int urlIndexEnd = 0;
			using (Graphics g = label.CreateGraphics())
			{
				if (label.Text.Contains("[url]"))//this hack to sort link in link label
				{
					urlIndexStart = label.Text.IndexOf("[url]");
					urlIndexEnd = label.Text.IndexOf("[/url]");
					// For "Go [url]here[/url]", start is 3 and end is 12, so the link covers
					// 12-3-5=4 chars ("here") at index 3 of the stripped "Go here".
					label.Text = label.Text.Replace("[url]", "").Replace("[/url]", "");
					if (urlIndexStart != 0 || urlIndexEnd != 0)
					{
						if (label is LinkLabel)
						{
							(label as LinkLabel).LinkArea = new LinkArea(urlIndexStart, urlIndexEnd - urlIndexStart - 5);
						}
					}
                }
				SizeF sizeF = g.MeasureString(label.Text, label.Font, label.Width + 10);
				// The label grows by one extra font line beyond the measured height.
				if (label.Height + 1 < sizeF.Height)
				{
					label.Parent.SuspendLayout();
					int newHeight = ((int)sizeF.Height) + label.Font.Height;//for additional line
					int delta = newHeight - label.Height;
					label.Size = new System.Drawing.Size(label.Width, newHeight);
					foreach (Control child in label.Parent.Controls)
					{
						// label.Bottom is already the grown bottom, so this moves only siblings
						// whose top was below the old bottom, and never the label itself.
						if (child.Top + delta > label.Bottom)
						{
							child.Top = child.Top + delta;
						}
					}
					label.Parent.ResumeLayout(true);
				}
            }
		}

		public bool Contains(string key)
		{
			return resources.ContainsKey(key);
		}
	}
}
