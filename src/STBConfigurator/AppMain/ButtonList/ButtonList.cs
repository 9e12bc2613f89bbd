/*
 * A WinForms user control that turns an enum type into a vertical column of buttons and reports
 * clicks by button index. Assigning EnumButtonList converts the type to a DataTable through
 * Enum2Datatable and rebuilds both the child Controls and m_Buttons in row order. Each button's
 * Click goes through m_Button_Click, which maps the sender back to its position in m_Buttons and
 * raises ButtonClick. Resizing the control re-spaces the buttons and stretches them to the new
 * width. The index-based getters and setters silently ignore indices outside the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLATRO.STBConfigurator.AppMain.ButtonList
{
    /// <summary>
    /// Design user control
    /// </summary>
    [System.ComponentModel.DefaultEvent("ButtonClick")]
    [System.ComponentModel.Bindable(true)]
    [System.Drawing.ToolboxBitmap(typeof(ELLATRO.STBConfigurator.AppMain.ButtonList.ButtonList), "ButtonList")]
    public class ButtonList : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Handler for a click on one of the buttons in the list
        /// </summary>
        /// <param name="index"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void ButtonClickEventHandle(int index, object sender, EventArgs e);

        #region 基本元素、成员、定义
        private System.ComponentModel.IContainer components;

        //////////////////////////////////////////////////////////////////////
        //Protected Methods
        //////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, and only if the container
            // was ever created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 容器類控件，增加button组件，高度设置，获取属性
        private List<System.Windows.Forms.Button> m_Buttons;
        private ButtonList.ButtonClickEventHandle m_ButtonClick;

        /// <summary>
        /// Both accessors update m_ButtonClick without a lock. CompareExchange stores the combined
        /// delegate only if the field still holds the value just read. If another thread changed it
        /// in between, the exchange returns that newer value and the loop retries with it.
        /// </summary>
        public event ButtonList.ButtonClickEventHandle ButtonClick
        {
            add
            {
                ButtonList.ButtonClickEventHandle buttonClickEventHandle = this.m_ButtonClick;
                ButtonList.ButtonClickEventHandle buttonClickEventHandle1;
                do
                {
                    buttonClickEventHandle1 = buttonClickEventHandle;
                    ButtonList.ButtonClickEventHandle buttonClickEventHandle2 = (ButtonList.ButtonClickEventHandle)Delegate.Combine(buttonClickEventHandle1, value);
                    buttonClickEventHandle = System.Threading.Interlocked.CompareExchange<ButtonList.ButtonClickEventHandle>(ref this.m_ButtonClick, buttonClickEventHandle2, buttonClickEventHandle1);
                }
                while (buttonClickEventHandle != buttonClickEventHandle1);
            }
            remove
            {
                ButtonList.ButtonClickEventHandle buttonClickEventHandle = this.m_ButtonClick;
                ButtonList.ButtonClickEventHandle buttonClickEventHandle1;
                do
                {
                    buttonClickEventHandle1 = buttonClickEventHandle;
                    ButtonList.ButtonClickEventHandle buttonClickEventHandle2 = (ButtonList.ButtonClickEventHandle)Delegate.Remove(buttonClickEventHandle1, value);
                    buttonClickEventHandle = System.Threading.Interlocked.CompareExchange<ButtonList.ButtonClickEventHandle>(ref this.m_ButtonClick, buttonClickEventHandle2, buttonClickEventHandle1);
                }
                while (buttonClickEventHandle != buttonClickEventHandle1);
            }
        }

        /// <summary>
        /// Default of 23 matches the DefaultValue attribute on ButtonHeight and the reset in
        /// NewButtonList.
        /// </summary>
        public int m_ButtonHeight = 23;

        [System.ComponentModel.DefaultValue(23)]
        public int ButtonHeight
        {
            get { return m_ButtonHeight; }
            set
            {
                m_ButtonHeight = value;
                // Only the height of existing buttons changes here; their Top positions are left
                // as they are. Buttons built later take m_ButtonHeight when they are created.
                for (var i = 0; i < m_Buttons.Count; i++)
                    m_Buttons[i].Height = m_ButtonHeight;
            }
        }

        /// <summary>
        /// Get total count of buttons in the container
        /// </summary>
        public int Count { get { return m_Buttons.Count; } }


        /// <summary>
        /// Hidden from the designer's property grid, so the enum type is assigned in code.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Type EnumButtonList
        {
            get { return m_ButtonList; }
            set
            {
                // The type is stored even when null, but the early return leaves the current
                // buttons in place.
                m_ButtonList = value;
                if (m_ButtonList == null)
                    return;

                var dt = ELLATRO.ControlHelper.EnumDescription.Enum2Datatable(m_ButtonList);
                // A null table also keeps the old buttons.
                if (dt == null)
                    return;

                // Clearing both collections together keeps each button's m_Buttons index equal to
                // its row number, which the index-based methods depend on.
                this.Controls.Clear();
                m_Buttons.Clear();

                // Integer division spreads the rows over the current height. For example, Height
                // 100 with 3 rows gives spacing 33 and tops 0, 33 and 66. Each button's own height
                // is still m_ButtonHeight, not this spacing.
                var estimateButtonHeight = this.Height / dt.Rows.Count;
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    System.Windows.Forms.Button btn = new Button();
                    // m_Buttons.Count is read before the Add, so it equals the zero-based row
                    // number.
                    btn.Location = new System.Drawing.Point(0, m_Buttons.Count * estimateButtonHeight);
                    // Spaces are stripped from both Name and Text. For example, "Set Top" becomes
                    // Name "btnSetTop" and Text "SetTop".
                    btn.Name = "btn" + dr["EnumText"].ToString().Replace(" ", string.Empty);
                    btn.Text = dr["EnumText"].ToString().Replace(" ", string.Empty);
                    btn.Size = new System.Drawing.Size(this.Width, m_ButtonHeight);
                    // Every button shares this one handler, which tells them apart by their
                    // position in the list.
                    btn.Click += new System.EventHandler(this.m_Button_Click);

                    this.Controls.Add(btn);
                    m_Buttons.Add(btn);
                }
            }
        }

        /// <summary>
        /// Set a color to the button
        /// </summary>
        /// <param name="index"></param>
        /// <param name="color"></param>
        public void SetButtonBackColor(int index, System.Drawing.Color color)
        {
            // An out-of-range index is ignored, not thrown.
            if (index < 0 || index >= m_Buttons.Count)
                return;

            m_Buttons[index].BackColor = color;
        }

        #endregion

        #region 按钮事件的传递
        //////////////////////////////////////////////////////////////////////
        private void m_Button_Click(object sender, EventArgs e)
        {
            // With no subscribers, clicks are dropped.
            if (this.m_ButtonClick == null)
                return;

            var button = (System.Windows.Forms.Button)sender;
            // The button's position in m_Buttons is the index passed to subscribers, which for
            // enum-built buttons matches the row order.
            var index = m_Buttons.IndexOf(button);
            m_ButtonClick(index, sender, e);
        }

        #endregion

        #region 属性和事件
        //////////////////////////////////////////////////////////////////////
        //Get Button info
        //////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Get the text of the button
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetButtonText(int index)
        {
            // Out-of-range indices yield an empty string instead of an exception.
            return (0 <= index && index < m_Buttons.Count) ?
                m_Buttons[index].Text :
                string.Empty;
        }

        /// <summary>
        /// Get the name of the button
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string GetButtonName(int index)
        {
            return (0 <= index && index < m_Buttons.Count)
                ? m_Buttons[index].Name
                : string.Empty;
        }

        /// <summary>
        /// Set the text of the button
        /// </summary>
        /// <param name="index"></param>
        /// <param name="text"></param>
        public void SetButtonText(int index, string text)
        {
            // Out-of-range indices are ignored, as in the other setters.
            if (0 <= index && index < m_Buttons.Count)
                m_Buttons[index].Text = text;
        }

        /// <summary>
        /// Set the name of the button
        /// </summary>
        /// <param name="index"></param>
        /// <param name="name"></param>
        public void SetButtonName(int index, string name)
        {
            if (0 <= index && index < m_Buttons.Count)
                m_Buttons[index].Name = name;
        }

        /// <summary>
        /// Set the visible of the button
        /// </summary>
        /// <param name="index"></param>
        /// <param name="visible"></param>
        public void SetButtonVisible(int index, bool visible)
        {
            if (0 <= index && index < m_Buttons.Count)
                m_Buttons[index].Visible = visible;
        }
        #endregion

        #region 初始化、构造、加载等动作
        /// <summary>
        /// Holds the last enum type assigned through EnumButtonList, including null.
        /// </summary>
        private System.Type m_ButtonList;

        //////////////////////////////////////////////////////////////////////
        //
        // ctor
        //
        //////////////////////////////////////////////////////////////////////
        public ButtonList()
        {
            // All setup is delegated to NewButtonList.
            this.NewButtonList();
        }

        //////////////////////////////////////////////////////////////////////
        //
        // InitializeComponent
        //
        //////////////////////////////////////////////////////////////////////
        private void NewButtonList()
        {
            components = null;
            m_Buttons = new List<System.Windows.Forms.Button>();
            // Resets the height to the same default as the field initializer.
            m_ButtonHeight = 23;
            this.InitializeComponent();
        }

        /// <summary>
        /// Starts the control at 50 by 25 and hooks Resize, so that buttons created later are
        /// re-laid out whenever the size changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "ButtonList";
            this.Size = new System.Drawing.Size(50, 25);
            this.Resize += new System.EventHandler(this.ButtonList_Resize);
            this.ResumeLayout(false);           

        }
        #endregion

        /// <summary>
        /// With no buttons there is nothing to lay out, and returning early also avoids dividing by
        /// zero below.
        /// </summary>
        private void ButtonList_Resize(object sender, EventArgs e)
        {
            if (m_Buttons.Count == 0)
                return;

            // Each button gets an equal share of the height, rounded down. For example, Height 90
            // with 3 buttons gives tops 0, 30 and 60. Widths are stretched to the control, while
            // button heights stay at m_ButtonHeight.
            var btnHeight = this.Height / m_Buttons.Count;
            for (var i = 0; i < m_Buttons.Count; i++)
            {
                m_Buttons[i].Top = i * btnHeight;
                m_Buttons[i].Width = this.Width;
            }
        }

        public System.EventHandler Button_Click { get; set; }
    }
}
