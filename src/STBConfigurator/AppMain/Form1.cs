/*
 * Windows Forms form holding a domain up-down, a numeric up-down and a group box containing a
 * fixed-height owner-drawn drop-down list, which is public as cmb_HomeSwitchSensors. The
 * constructor builds all of them through InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ELLATRO.WinControl;

namespace ELLATRO.STBConfigurator.AppMain;

public class Form1 : Form
{
	private IContainer components;

	private DomainUpDown domainUpDown1;

	private NumericUpDown numericUpDown1;

	private GroupBox groupBox1;

	public MyComboBox cmb_HomeSwitchSensors;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public Form1()
	{
		Ug4BwRDCgnkFbIuF6t.gpXt9oB1p7dIXwhw9k.OApx8o7zn4o48();
		components = null;
		InitializeComponent();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing)
	{
		// Child components are released only on an explicit Dispose, not when called from the
		// finalizer.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
		domainUpDown1 = new System.Windows.Forms.DomainUpDown();
		numericUpDown1 = new System.Windows.Forms.NumericUpDown();
		groupBox1 = new System.Windows.Forms.GroupBox();
		cmb_HomeSwitchSensors = new ELLATRO.WinControl.MyComboBox();
		((System.ComponentModel.ISupportInitialize)numericUpDown1).BeginInit();
		groupBox1.SuspendLayout();
		this.SuspendLayout();
		domainUpDown1.Location = new System.Drawing.Point(165, 139);
		domainUpDown1.Name = juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(4410);
		domainUpDown1.Size = new System.Drawing.Size(120, 21);
		domainUpDown1.TabIndex = 0;
		domainUpDown1.Text = juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(4410);
		numericUpDown1.Location = new System.Drawing.Point(86, 268);
		numericUpDown1.Name = juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(4440);
		numericUpDown1.Size = new System.Drawing.Size(120, 21);
		numericUpDown1.TabIndex = 1;
		groupBox1.Controls.Add(cmb_HomeSwitchSensors);
		groupBox1.Location = new System.Drawing.Point(300, 220);
		groupBox1.Name = juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(1234);
		groupBox1.Size = new System.Drawing.Size(181, 51);
		groupBox1.TabIndex = 2;
		groupBox1.TabStop = false;
		groupBox1.Text = juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(4472);
		cmb_HomeSwitchSensors.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		cmb_HomeSwitchSensors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmb_HomeSwitchSensors.Font = new System.Drawing.Font(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(28), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cmb_HomeSwitchSensors.FormattingEnabled = true;
		cmb_HomeSwitchSensors.Location = new System.Drawing.Point(16, 18);
		cmb_HomeSwitchSensors.Name = juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(4498);
		cmb_HomeSwitchSensors.Size = new System.Drawing.Size(139, 23);
		cmb_HomeSwitchSensors.TabIndex = 30;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(549, 351);
		base.Controls.Add(groupBox1);
		base.Controls.Add(numericUpDown1);
		base.Controls.Add(domainUpDown1);
		base.Name = juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(4544);
		base.Text = juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(4544);
		((System.ComponentModel.ISupportInitialize)numericUpDown1).EndInit();
		groupBox1.ResumeLayout(false);
		base.ResumeLayout(false);
	}
}
