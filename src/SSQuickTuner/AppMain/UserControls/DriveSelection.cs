/*
 * Lets the user pick a drive model and sub-model. DriveList fills the model combo from DriveInfo
 * records, and choosing a model fills the sub-model combo from that record's key/text pairs, then
 * shows or hides it. ModelChange and SubModelChange keep ModelID and SubModelID in step with the
 * selections and raise ModelChanged, then SubModelChanged. The InProcess flag mutes SubModelChange
 * while code moves the sub-model selection. SetModelID selects by ID from code. Handlers index
 * driveInfo by the model combo's selected index, so item order must match the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.AppMain.UserControls
{
    /// <summary>
    /// DefaultEvent makes ModelChanged the event the designer wires on double-click.
    /// </summary>
    [System.ComponentModel.DefaultEvent("ModelChanged")]
    public class DriveSelection : UserControl
    {
        #region Event

        // Model changed
        public delegate void ModelChangedHandler(object sender, EventArgs e);
        public event ModelChangedHandler ModelChanged;

        // Sub Model changed
        public delegate void SubModelChangedHandler(object sender, EventArgs e);
        public event SubModelChangedHandler SubModelChanged;

        #endregion

        /// <summary>
        /// 1P6E, 40C01-00,
        /// </summary>
        private int _LastModel;
        /// <summary>
        /// SubModelChange writes this from ModelID just before it reads a new sub-model ID.
        /// </summary>
        public int LastModelID
        {
            get { return _LastModel; }
            set { _LastModel = value; }
        }

        /// <summary>
        /// 1P6EM, 40C01-01B
        /// </summary>
        private int _LastSubModel;
        /// <summary>
        /// Holds SubModelID as it was before the latest SubModelChange.
        /// </summary>
        public int LastSubModelID
        {
            get { return _LastSubModel; }
            set { _LastSubModel = value; }
        }

        private int _ModelNo_ID;
        public int ModelID
        {
            get { return _ModelNo_ID; }
        }


        private int _SubModelNo_ID;
        public int SubModelID
        {
            get { return _SubModelNo_ID; }
        }


        private bool _HasSubModel;
        public bool HasSubModel
        {
            get { return _HasSubModel; }
        }


        private bool _DashVisible = true;
        /// <summary>
        /// The setter places lbl_dash 9 pixels left of the sub-model combo. It then ends the model
        /// combo just before the dash, or before the sub-model combo when the dash is hidden. With
        /// the designer layout (sub-model at 125, model at 40), the dash sits at 116 and the model
        /// combo becomes 75 wide, or 84 without the dash.
        /// </summary>
        public bool DashVisible
        {
            get { return _DashVisible; }
            set
            {
                _DashVisible = value;
                lbl_dash.Visible = _DashVisible;
                lbl_dash.Left = cbo_SubModel.Left - 9;

                //No Sub Model
                if(_DashVisible)
                {
                    // A model combo at least as wide as the revision box is in its full-width,
                    // no-sub-model state and is left unchanged.
                    if (cbo_Model.Width < txb_revision.Width)
                    {
                        cbo_Model.Width = lbl_dash.Left - cbo_Model.Left - 1;
                    }
                }
                else//Sub Model Visible
                {
                    cbo_Model.Width = cbo_SubModel.Left - cbo_Model.Left - 1;
                }
            }
        }

        private List<DriveInfo> driveInfo;
        /// <summary>
        /// Assigning a list clears the model items and rebuilds them in list order, with ModelNo_ID
        /// as value and PartNumber_TX as text. A null or empty list leaves the combo empty, and the
        /// sub-model combo is not touched.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public List<DriveInfo> DriveList
        {
            get { return driveInfo; }
            set
            {
                driveInfo = value;
                cbo_Model.Items.Clear();

                if (driveInfo != null && driveInfo.Count > 0)
                {
                    for (int i = 0; i < driveInfo.Count; i++)
                    {
                        ComboBoxItem cbi = new ComboBoxItem();
                        cbi.Value = driveInfo[i].ModelNo_ID;
                        cbi.Text = driveInfo[i].PartNumber_TX;
                        cbo_Model.Items.Add(cbi);
                    }
                }
            }
        }

        /// <summary>
        /// True while code sets the sub-model selection, so that SubModelChange skips its work.
        /// </summary>
        private bool InProcess;

        private System.ComponentModel.IContainer components = null;
        private Label lbl_Model;
        private Label lbl_Revision;
        private MyComboBox cbo_Model;
        private TextBox txb_revision;
        private MyComboBox cbo_SubModel;
        private Label lbl_dash;

        /// <summary>
        /// The setter pins the sub-model combo to the right edge. For example, a 200-wide control
        /// with value 75 puts it at 125 and the dash at 116, and the model combo is then refitted
        /// by the same rules as DashVisible.
        /// </summary>
        [System.ComponentModel.DefaultValue(75)]
        public int SubModelWidth
        {
            get { return cbo_SubModel.Width; }
            set 
            {
                cbo_SubModel.Width = value;
                cbo_SubModel.Left = this.Width - cbo_SubModel.Width;
                lbl_dash.Left = cbo_SubModel.Left - 9;

                //No Sub Model
                if (_DashVisible)
                {
                    if (cbo_Model.Width < txb_revision.Width)
                    {
                        cbo_Model.Width = lbl_dash.Left - cbo_Model.Left - 1;
                    }
                }
                else//Sub Model Visible
                {
                    cbo_Model.Width = cbo_SubModel.Left - cbo_Model.Left - 1;
                }
            }
        }

        public string Revision
        {
            get
            {
                return txb_revision.Text;
            }
            set
            {
                txb_revision.Text = value;
            }
        }

        /// <summary>
        /// Adds "-" and the sub-model text whenever the sub-model combo's text is non-empty. Model
        /// text X alone gives X, and X with Y gives X-Y.
        /// </summary>
        public string FullModelName
        {
            get
            {
                string modelName = cbo_Model.Text;
                if(cbo_SubModel.Text != string.Empty)
                {
                    modelName += "-" + cbo_SubModel.Text;
                }
                return modelName;
            }
        }

        public string ModelName
        {
            get { return cbo_Model.Text; }
        }

        public string SubModelName
        {
            get { return cbo_SubModel.Text; }
        }

        public DriveSelection()
        {
            InitializeComponent();

            _HasSubModel = false;
            _DashVisible = true;
             
            driveInfo = new List<DriveInfo>();
            InProcess = false;
        }

        #region Events

        /// <summary>
        /// Selecting the first model raises SelectedIndexChanged, so ModelChange loads sub-models
        /// and fires the change events during load. An empty list does nothing.
        /// </summary>
        private void DriveSelection_Load(object sender, EventArgs e)
        {
            if (cbo_Model.Items.Count > 0)
            {
                cbo_Model.SelectedIndex = 0;
            }
        }
        #endregion

        #region Handle

        private void ModelChange(object sender, EventArgs e)
        {
            if (InProcess)
            {
                //do nothing
            }
            else
            {
                // A cleared selection exits before any state changes or events, so ModelID keeps
                // its previous value.
                if (cbo_Model.SelectedItem == null)
                {
                    return;
                }

                ComboBoxItem currentItem = (ComboBoxItem)cbo_Model.SelectedItem;
                //get current choosen index
                int index = cbo_Model.SelectedIndex;

                if (currentItem != null)
                {
                    _ModelNo_ID = driveInfo[index].ModelNo_ID;
                    cbo_SubModel.Items.Clear();
                    // Reset first, so it only reads true once a non-empty sub-model list has been
                    // loaded.
                    _HasSubModel = false;

                    if (driveInfo[index].SubModelList != null && driveInfo[index].SubModelList.Count > 0)
                    {

                        for (int i = 0; i < driveInfo[index].SubModelList.Count; i++)
                        {
                            ComboBoxItem cbi = new ComboBoxItem();
                            cbi.Value = driveInfo[index].SubModelList[i].Key;
                            cbi.Text = driveInfo[index].SubModelList[i].Value;
                            cbo_SubModel.Items.Add(cbi);
                        }

                        // Muting here stops SubModelChange from running before ModelChanged. It is
                        // called directly further down, so listeners see the model change first
                        // and the sub-model change second.
                        InProcess = true;
                        cbo_SubModel.SelectedIndex = 0;
                        InProcess = false;
                        if (_DashVisible)
                        {
                            if (cbo_Model.Width <= txb_revision.Width)
                            {
                                cbo_Model.Width = lbl_dash.Left - cbo_Model.Left - 1;
                            }
                        }
                        else//Sub Model Visible
                        {
                            cbo_Model.Width = cbo_SubModel.Left - cbo_Model.Left - 1;
                        }
                        lbl_dash.Visible = true;
                        cbo_SubModel.Visible = true;
                        _HasSubModel = true;
                    }
                    else
                    {
                        cbo_SubModel.Visible = false;
                        lbl_dash.Visible = false;

                        // With no sub-models, the model combo takes the revision box's width (160
                        // in the designer layout) and reaches the right edge.
                        cbo_Model.Width = txb_revision.Width;
                    }
                }
                else
                {
                    _ModelNo_ID = 0;
                }
                


                if (ModelChanged != null)
                {
                    ModelChanged(sender, e);
                }

                // Only models with sub-models reach SubModelChange, so choosing a model without
                // them leaves SubModelID at its previous value.
                if (driveInfo[index].SubModelList != null && driveInfo[index].SubModelList.Count > 0)
                {
                    SubModelChange(sender, e);
                }
            }
        }

        /// <summary>
        /// Runs on the sub-model combo's SelectedIndexChanged and is also called from ModelChange.
        /// On that path ModelID already holds the new model, so LastModelID receives the new
        /// model's ID while LastSubModelID receives the previous sub-model ID.
        /// </summary>
        private void SubModelChange(object sender, EventArgs e)
        {
            if (InProcess)
            {
                //do nothing
            }
            else
            {
                LastModelID = _ModelNo_ID;
                LastSubModelID = _SubModelNo_ID;

                ComboBoxItem currentItem;
                currentItem = (ComboBoxItem)cbo_SubModel.SelectedItem;
                if(currentItem != null)
                {
                    // Item values are the sub-model keys stored when the combo was filled, and
                    // Convert.ToInt32 unboxes them back to int.
                    _SubModelNo_ID = Convert.ToInt32(currentItem.Value);
                }
                else
                {
                    _SubModelNo_ID = 0;
                }
                

                if (SubModelChanged != null)
                {
                    SubModelChanged(sender, e);
                }
            }
        }
        #endregion

        /// <summary>
        /// Passing -1 makes a model that has sub-models show its first one.
        /// </summary>
        public void SetModelID(int modelID)
        {
            SetModelID(modelID, -1);
        }

        /// <summary>
        /// Finds modelID in driveInfo and picks a sub-model index: the matching key, otherwise 0
        /// when the model has sub-models, otherwise -1. It then lays out the combos and selects
        /// both. Setting cbo_Model.SelectedIndex runs ModelChange, which raises ModelChanged and
        /// may already load sub-models. The sub-model list is then rebuilt here, and setting its
        /// index runs SubModelChange.
        /// </summary>
        public void SetModelID(int modelID, int subModelID)
        {
            int modelIndex = -1;
            int subModelIndex = -1;

            bool findSubModel = false;

            for (int i = 0; i < driveInfo.Count; i++)
            {
                _HasSubModel = false;

                if (driveInfo[i].ModelNo_ID == modelID)
                {
                    modelIndex = i;

                    if (driveInfo[i].SubModelList != null && driveInfo[i].SubModelList.Count > 0)
                    {
                        // A non-positive ID, such as the -1 from the one-argument overload,
                        // selects the first sub-model.
                        if (subModelID <= 0)
                        {
                            subModelIndex = 0;
                        }
                        else
                        {
                            subModelIndex = 0;

                            for (int j = 0; j < driveInfo[i].SubModelList.Count; j++)
                            {
                                if (driveInfo[i].SubModelList[j].Key == subModelID)
                                {
                                    subModelIndex = j;
                                    findSubModel = true;
                                    break;
                                }
                            }
                        }

                        if (findSubModel)
                        {
                            if (_DashVisible)
                            {
                                if (cbo_Model.Width < txb_revision.Width)
                                {
                                    cbo_Model.Width = lbl_dash.Left - cbo_Model.Left - 1;
                                }
                            }
                            else//Sub Model Visible
                            {
                                cbo_Model.Width = cbo_SubModel.Left - cbo_Model.Left - 1;
                            }

                            _HasSubModel = true;
                            break;
                        }
                    }
                    else
                    {
                        cbo_Model.Width = txb_revision.Width;
                    }
                } // if (driveInfo[i].ModelNo_ID == modelID)
            }

            //Change Graphic view
            if (subModelIndex >= 0)
            {
                // A subModelIndex of 0 or more means the found model has sub-models, so the dash
                // and the sub-model combo are shown.
                if(_DashVisible)
                {
                    cbo_Model.Width = lbl_dash.Left - cbo_Model.Left - 1;
                }
                else//Sub Model Visible
                {
                    cbo_Model.Width = cbo_SubModel.Left - cbo_Model.Left - 1;
                }

                
                lbl_dash.Visible = true;
                cbo_SubModel.Visible = true;
            }
            else
            {
                // An unknown modelID, or a model with no sub-models, leaves only the full-width
                // model combo visible.
                cbo_Model.Width = txb_revision.Width;
                lbl_dash.Visible = false;
                cbo_SubModel.Visible = false;
            }

            // An index of -1 (model not found) clears the selection, and ModelChange then returns
            // early.
            cbo_Model.SelectedIndex = modelIndex;

            if (modelIndex >= 0)
            {
                // Rebuilt even though ModelChange may already have filled it, so that the chosen
                // subModelIndex, not always 0, ends up selected.
                cbo_SubModel.Items.Clear();

                if (subModelIndex >= 0)
                {
                    for (int j = 0; j < driveInfo[modelIndex].SubModelList.Count; j++)
                    {
                        ComboBoxItem cbi = new ComboBoxItem();
                        cbi.Value = driveInfo[modelIndex].SubModelList[j].Key;
                        cbi.Text = driveInfo[modelIndex].SubModelList[j].Value;
                        cbo_SubModel.Items.Add(cbi);
                    }

                    cbo_SubModel.SelectedIndex = subModelIndex;
                }
            }

            // Stores the requested model ID; the sub-model ID follows the sub-model shown, or the
            // requested value when none is shown.
            _ModelNo_ID = modelID;
            _SubModelNo_ID = subModelIndex >= 0 ? driveInfo[modelIndex].SubModelList[subModelIndex].Key : subModelID;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lbl_Model = new System.Windows.Forms.Label();
            this.lbl_Revision = new System.Windows.Forms.Label();
            this.txb_revision = new System.Windows.Forms.TextBox();
            this.lbl_dash = new System.Windows.Forms.Label();
            this.cbo_Model = new ELLATRO.WinControl.MyComboBox();
            this.cbo_SubModel = new ELLATRO.WinControl.MyComboBox();
            this.SuspendLayout();
            // 
            // lbl_Model
            // 
            this.lbl_Model.AutoSize = true;
            this.lbl_Model.Location = new System.Drawing.Point(0, 5);
            this.lbl_Model.Name = "lbl_Model";
            this.lbl_Model.Size = new System.Drawing.Size(35, 12);
            this.lbl_Model.TabIndex = 0;
            this.lbl_Model.Text = "Model";
            // 
            // lbl_Revision
            // 
            this.lbl_Revision.AutoSize = true;
            this.lbl_Revision.Location = new System.Drawing.Point(0, 30);
            this.lbl_Revision.Name = "lbl_Revision";
            this.lbl_Revision.Size = new System.Drawing.Size(23, 12);
            this.lbl_Revision.TabIndex = 4;
            this.lbl_Revision.Text = "Rev";
            // 
            // txb_revision
            // 
            this.txb_revision.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_revision.BackColor = System.Drawing.SystemColors.Window;
            this.txb_revision.Location = new System.Drawing.Point(40, 29);
            this.txb_revision.Name = "txb_revision";
            this.txb_revision.ReadOnly = true;
            this.txb_revision.Size = new System.Drawing.Size(160, 21);
            this.txb_revision.TabIndex = 5;
            this.txb_revision.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_dash
            // 
            this.lbl_dash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_dash.AutoSize = true;
            this.lbl_dash.Location = new System.Drawing.Point(116, 5);
            this.lbl_dash.Name = "lbl_dash";
            this.lbl_dash.Size = new System.Drawing.Size(11, 12);
            this.lbl_dash.TabIndex = 2;
            this.lbl_dash.Text = "-";
            // 
            // cbo_Model
            // 
            this.cbo_Model.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Model.Location = new System.Drawing.Point(40, 2);
            this.cbo_Model.Name = "cbo_Model";
            this.cbo_Model.Size = new System.Drawing.Size(75, 20);
            this.cbo_Model.TabIndex = 1;
            this.cbo_Model.SelectedIndexChanged += new System.EventHandler(this.ModelChange);
            // 
            // cbo_SubModel
            // 
            this.cbo_SubModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_SubModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_SubModel.Location = new System.Drawing.Point(125, 2);
            this.cbo_SubModel.Name = "cbo_SubModel";
            this.cbo_SubModel.Size = new System.Drawing.Size(75, 20);
            this.cbo_SubModel.TabIndex = 3;
            this.cbo_SubModel.SelectedIndexChanged += new System.EventHandler(this.SubModelChange);
            // 
            // DriveSelection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txb_revision);
            this.Controls.Add(this.cbo_Model);
            this.Controls.Add(this.cbo_SubModel);
            this.Controls.Add(this.lbl_Revision);
            this.Controls.Add(this.lbl_Model);
            this.Controls.Add(this.lbl_dash);
            this.Name = "DriveSelection";
            this.Size = new System.Drawing.Size(200, 53);
            this.Load += new System.EventHandler(this.DriveSelection_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
