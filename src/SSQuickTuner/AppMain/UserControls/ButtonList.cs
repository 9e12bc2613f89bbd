/*
 * A user control that stacks one button per row returned by EnumDescription.Enum2Datatable for an
 * assigned enum type. Each button's position in the buttons list is its index. A click raises
 * ButtonClick with that index, and the index-based getters and setters ignore any index outside
 * the list. Resizing spreads the buttons evenly down the control's height and stretches them to
 * its width.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.AppMain.UserControls
{
	[DefaultEvent("ButtonClick")]
	[Bindable(true)]
	[ToolboxBitmap(typeof(ButtonList), "ButtonList")]
	public class ButtonList : UserControl
	{
		public delegate void ButtonClickEventHandle(int index, object sender, EventArgs e);

		private List<Button> buttons;

		/// <summary>
		/// Writing this field directly, rather than through ButtonHeight, leaves existing buttons
		/// at their old height.
		/// </summary>
		public int m_ButtonHeight;

		private Type enumButtonList;

		private IContainer components;

		[DefaultValue(23)]
		public int ButtonHeight
		{
			get
			{
				return m_ButtonHeight;
			}
			set
			{
				m_ButtonHeight = value;
				for (int i = 0; i < buttons.Count; i++)
				{
					buttons[i].Height = m_ButtonHeight;
				}
			}
		}

		public int Count => buttons.Count;

		[Browsable(false)]
		public Type EnumButtonList
		{
			get
			{
				return enumButtonList;
			}
			set
			{
				enumButtonList = value;
				// A null type or a null table returns early and keeps the current buttons. The
				// property still stores the new type.
				if (enumButtonList == null)
				{
					return;
				}
				DataTable dataTable = EnumDescription.Enum2Datatable(enumButtonList);
				if (dataTable == null)
				{
					return;
				}
				base.Controls.Clear();
				buttons.Clear();
				// Tops are spaced by control height divided by row count. For example, height 100
				// with 4 rows gives tops 0, 25, 50 and 75. Each button keeps m_ButtonHeight, so
				// buttons can overlap or leave gaps.
				int num = base.Height / dataTable.Rows.Count;
				foreach (DataRow row in dataTable.Rows)
				{
					Button button = new Button();
					button.Location = new Point(0, buttons.Count * num);
					// A row Name of "Auto_Tune" gives the button name "btnAutoTune" and the text
					// "AutoTune".
					button.Name = "btn" + row["Name"].ToString().Replace("_", string.Empty);
					button.Text = row["Name"].ToString().Replace("_", string.Empty);
					button.Size = new Size(base.Width, m_ButtonHeight);
					button.Click += button_Click;
					base.Controls.Add(button);
					buttons.Add(button);
				}
			}
		}

		public ButtonList()
		{
			buttons = new List<Button>();
			m_ButtonHeight = 23;
			components = null;
			InitializeComponent();
		}

		public void SetButtonBackColor(int index, Color color)
		{
			if (index >= 0 && index < buttons.Count)
			{
				buttons[index].BackColor = color;
			}
		}

		private void button_Click(object sender, EventArgs e)
		{
			if (this.ButtonClick != null)
			{
				Button button = (Button)sender;
				// The list position matches creation order, which is the enum table's row order.
				int index = buttons.IndexOf(button);
				this.ButtonClick(index, sender, e);
			}
        }

		public string GetButtonText(int index)
		{
			if (index >= 0 && index < buttons.Count)
			{
				return buttons[index].Text;
			}
			return string.Empty;
		}

		public string GetButtonName(int index)
		{
			if (index >= 0 && index < buttons.Count)
			{
				return buttons[index].Name;
			}
			return string.Empty;
		}

		public void SetButtonText(int index, string text)
		{
			if (index >= 0 && index < buttons.Count)
			{
				buttons[index].Text = text;
			}
		}

		public void SetButtonName(int index, string name)
		{
			if (index >= 0 && index < buttons.Count)
			{
				buttons[index].Name = name;
			}
		}

		public void SetButtonVisible(int index, bool visible)
		{
			if (index >= 0 && index < buttons.Count)
			{
				buttons[index].Visible = visible;
			}
		}

		private void ButtonList_Resize(object sender, EventArgs e)
		{
			if (buttons.Count == 0)
			{
				return;
			}
			// This uses the same even spacing as enum assignment. Button heights are left
			// unchanged here.
			int num = base.Height / buttons.Count;
			for (int i = 0; i < buttons.Count; i++)
			{
				buttons[i].Top = i * num;
				buttons[i].Width = base.Width;
			}
		}

        public event ButtonClickEventHandle ButtonClick;
        public EventHandler Button_Click { get; set; }

        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			base.AutoScaleMode = AutoScaleMode.Inherit;
			base.Name = "ButtonList";
			base.Size = new System.Drawing.Size(50, 25);
			base.Resize += new System.EventHandler(ButtonList_Resize);
			this.ResumeLayout(false);
		}
	}
}
