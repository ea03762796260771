using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using MelnoDex_BaseForms;


namespace SelbeNia
{
    partial class PlanetaryRetroFinder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.ComponentModel.BackgroundWorker retrogressionWorker;
     
        private SaveFileDialog saveRetroData;
        private RichTextBox rtxtRetrogressionDisplay;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanetaryRetroFinder));
            this.retrogressionWorker = new System.ComponentModel.BackgroundWorker();
            this.saveRetroData = new System.Windows.Forms.SaveFileDialog();
            this.rtxtRetrogressionDisplay = new System.Windows.Forms.RichTextBox();
            this.toolWindowRibbonPanelSetDates.SuspendLayout();
            this.rbarSelectDates.SuspendLayout();
            this.rPanelSetOtherOptions.SuspendLayout();
            this.rPanelChangeLocation.SuspendLayout();
            this.rBarChangeLocation.SuspendLayout();
            this.toolWindowRibbonControl.SuspendLayout();
            this.panelToolWindowContainer.SuspendLayout();
            this.toolWindowSplitContainer.Panel1.SuspendLayout();
            this.toolWindowSplitContainer.Panel2.SuspendLayout();
            this.toolWindowSplitContainer.SuspendLayout();
            this.leftToolWindowsInner.Panel1.SuspendLayout();
            this.leftToolWindowsInner.Panel2.SuspendLayout();
            this.leftToolWindowsInner.SuspendLayout();
            this.SuspendLayout();
            // 
            // office2007StartButton1
            // 
            this.office2007StartButton1.Image = ((System.Drawing.Image)(resources.GetObject("office2007StartButton1.Image")));
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(255)))));
            this.itemContainer1.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(255)))));
            this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(255)))));
            this.itemContainer2.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(255)))));
            this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            // 
            // btnSavePDF
            // 
            this.btnSavePDF.Image = ((System.Drawing.Image)(resources.GetObject("btnSavePDF.Image")));
            this.btnSavePDF.Text = "As Text File";
            this.btnSavePDF.Click += new System.EventHandler(this.btnSavePDF_Click);
            // 
            // btnSaveXPS
            // 
            this.btnSaveXPS.Visible = false;
            // 
            // btnSaveExcel
            // 
            this.btnSaveExcel.Visible = false;
            // 
            // btnScreenBlue
            // 
            this.btnScreenBlue.Enabled = false;
            // 
            // itemContainer5
            // 
            this.itemContainer5.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            // 
            // toolWindowRibbonPanelSetDates
            // 
            this.toolWindowRibbonPanelSetDates.Location = new System.Drawing.Point(0, 63);
            this.toolWindowRibbonPanelSetDates.Size = new System.Drawing.Size(776, 144);
            this.toolWindowRibbonPanelSetDates.Visible = true;
            // 
            // rbarSelectDates
            // 
            this.rbarSelectDates.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbarSelectDates.BackgroundStyle.BackgroundImage")));
            this.rbarSelectDates.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rbarSelectDates.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rbarSelectDates.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rbarSelectDates.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rbarSelectDates.BackgroundStyle.CornerDiameter = 16;
            this.rbarSelectDates.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.rbarSelectDates.Size = new System.Drawing.Size(770, 141);
            // 
            // labelItem1
            // 
            this.labelItem1.Text = "For Year";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(89, 59);
            this.dtpFromDate.ShowUpDown = true;
            this.dtpFromDate.Size = new System.Drawing.Size(90, 25);
            // 
            // dtpToDate
            // 
            this.dtpToDate.Location = new System.Drawing.Point(237, 59);
            this.dtpToDate.Visible = false;
            // 
            // labelItem2
            // 
            this.labelItem2.Visible = false;
            // 
            // cboIntervalToIncrementLagna
            // 
            this.cboIntervalToIncrementLagna.Location = new System.Drawing.Point(423, 59);
            this.cboIntervalToIncrementLagna.Visible = false;
            // 
            // itemContainer7
            // 
            this.itemContainer7.Visible = false;
            // 
            // labelInterval
            // 
            this.labelInterval.Visible = false;
            // 
            // itemContainer8
            // 
            this.itemContainer8.Visible = false;
            // 
            // labelItem3
            // 
            this.labelItem3.Visible = false;
            // 
            // dtpTimeScale
            // 
            this.dtpTimeScale.Location = new System.Drawing.Point(541, 59);
            this.dtpTimeScale.Visible = false;
            // 
            // itemContainer6
            // 
            this.itemContainer6.Visible = false;
            // 
            // rBarSetOtherOptions
            // 
            this.rBarSetOtherOptions.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rBarSetOtherOptions.BackgroundStyle.BackgroundImage")));
            this.rBarSetOtherOptions.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarSetOtherOptions.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarSetOtherOptions.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarSetOtherOptions.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarSetOtherOptions.BackgroundStyle.CornerDiameter = 16;
            this.rBarSetOtherOptions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.rBarSetOtherOptions.Size = new System.Drawing.Size(770, 141);
            // 
            // rPanelSetOtherOptions
            // 
            this.rPanelSetOtherOptions.Size = new System.Drawing.Size(776, 144);
            // 
            // itemContainer10
            // 
            this.itemContainer10.Visible = false;
            // 
            // labelItem5
            // 
            this.labelItem5.Visible = false;
            // 
            // cboSunRiseDefinition
            // 
            this.cboSunRiseDefinition.Visible = false;
            // 
            // itemContainer11
            // 
            this.itemContainer11.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer11.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer11.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer11.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemContainer11.Visible = false;
            // 
            // labelItem6
            // 
            this.labelItem6.Visible = false;
            // 
            // cboRahuKetu
            // 
            this.cboRahuKetu.Visible = false;
            // 
            // rPanelChangeLocation
            // 
            this.rPanelChangeLocation.Size = new System.Drawing.Size(776, 144);
            // 
            // rBarChangeLocation
            // 
            this.rBarChangeLocation.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rBarChangeLocation.BackgroundStyle.BackgroundImage")));
            this.rBarChangeLocation.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarChangeLocation.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarChangeLocation.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarChangeLocation.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.rBarChangeLocation.BackgroundStyle.CornerDiameter = 16;
            this.rBarChangeLocation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.rBarChangeLocation.Size = new System.Drawing.Size(770, 141);
            // 
            // toolWindowRibbonControl
            // 
            this.toolWindowRibbonControl.Size = new System.Drawing.Size(776, 209);
            this.toolWindowRibbonControl.Controls.SetChildIndex(this.rPanelSetOtherOptions, 0);
            this.toolWindowRibbonControl.Controls.SetChildIndex(this.rPanelChangeLocation, 0);
            this.toolWindowRibbonControl.Controls.SetChildIndex(this.toolWindowRibbonPanelSetDates, 0);
            // 
            // panelToolWindowContainer
            // 
            this.panelToolWindowContainer.Controls.Add(this.rtxtRetrogressionDisplay);
            this.panelToolWindowContainer.Size = new System.Drawing.Size(579, 298);
            this.panelToolWindowContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelToolWindowContainer.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelToolWindowContainer.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelToolWindowContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelToolWindowContainer.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelToolWindowContainer.Style.CornerDiameter = 12;
            this.panelToolWindowContainer.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelToolWindowContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelToolWindowContainer.Style.GradientAngle = 90;
            // 
            // toolWindowSplitContainer
            // 
            this.toolWindowSplitContainer.Size = new System.Drawing.Size(776, 332);
            this.toolWindowSplitContainer.SplitterDistance = 585;
            // 
            // rightPanel
            // 
            this.rightPanel.Size = new System.Drawing.Size(184, 326);
            this.rightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.rightPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.rightPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.rightPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.rightPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.rightPanel.Style.CornerDiameter = 12;
            this.rightPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.rightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.rightPanel.Style.GradientAngle = 90;
            // 
            // btnCreateTimeChart
            // 
            this.btnCreateTimeChart.Size = new System.Drawing.Size(579, 27);
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnCreateTimeChart, new DevComponents.DotNetBar.SuperTooltipInfo("Create a Time Chart for the selected Date and Time", "", "First select a date and time from the list and click this button to create a time" +
                    " chart. You can save the time chart from the chart screen", ((System.Drawing.Image)(resources.GetObject("btnCreateTimeChart.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Gray));
            // 
            // btnExecute3
            // 
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnExecute3, new DevComponents.DotNetBar.SuperTooltipInfo("Click to perform calculations", "", "Select/Change any options and click this button", ((System.Drawing.Image)(resources.GetObject("btnExecute3.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnExecute3.Click += new System.EventHandler(this.btnExecute3_Click);
            // 
            // btnExecute2
            // 
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnExecute2, new DevComponents.DotNetBar.SuperTooltipInfo("Click to perform calculations", "", "Select/Change any options and click this button", ((System.Drawing.Image)(resources.GetObject("btnExecute2.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnExecute2.Click += new System.EventHandler(this.btnExecute2_Click);
            // 
            // btnExecute
            // 
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnExecute, new DevComponents.DotNetBar.SuperTooltipInfo("Click to perform calculations", "", "Select/Change any options and click this button", ((System.Drawing.Image)(resources.GetObject("btnExecute.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // btnChangeLocation
            // 
            this.toolWindowSuperToolTip.SetSuperTooltip(this.btnChangeLocation, new DevComponents.DotNetBar.SuperTooltipInfo("Click button to launch Atlas", "", "You can select a new place by searching for the place in the atlas", ((System.Drawing.Image)(resources.GetObject("btnChangeLocation.SuperTooltip"))), null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnChangeLocation.Click += new System.EventHandler(this.btnChangeLocation_Click);
            // 
            // txtPlaceDisplay
            // 
            this.txtPlaceDisplay.Location = new System.Drawing.Point(224, 48);
            // 
            // leftToolWindowsInner
            // 
            this.leftToolWindowsInner.Size = new System.Drawing.Size(579, 326);
            this.leftToolWindowsInner.SplitterDistance = 298;
            // 
            // retrogressionWorker
            // 
            this.retrogressionWorker.WorkerReportsProgress = true;
            this.retrogressionWorker.WorkerSupportsCancellation = true;
            this.retrogressionWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.retrogressionWorker_DoWork);
            this.retrogressionWorker.RunWorkerCompleted += retrogressionWorker_RunWorkerCompleted;
            // 
            // rtxtRetrogressionDisplay
            // 
            this.rtxtRetrogressionDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rtxtRetrogressionDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtRetrogressionDisplay.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtRetrogressionDisplay.Location = new System.Drawing.Point(10, 10);
            this.rtxtRetrogressionDisplay.Name = "rtxtRetrogressionDisplay";
            this.rtxtRetrogressionDisplay.ReadOnly = true;
            this.rtxtRetrogressionDisplay.Size = new System.Drawing.Size(559, 278);
            this.rtxtRetrogressionDisplay.TabIndex = 3;
            this.rtxtRetrogressionDisplay.TabStop = false;
            this.rtxtRetrogressionDisplay.Text = "";
            // 
            // PlanetaryRetroFinder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 544);
            this.Name = "PlanetaryRetroFinder";
            this.Text = "Planet Retrogression Finder";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PlanetaryRetroFinder_FormClosed);
            this.Activated += new System.EventHandler(this.PlanetaryRetroFinder_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlanetaryRetroFinder_FormClosing);
            this.Load += new System.EventHandler(this.PlanetaryRetroFinder_Load);
            this.toolWindowRibbonPanelSetDates.ResumeLayout(false);
            this.rbarSelectDates.ResumeLayout(false);
            this.rPanelSetOtherOptions.ResumeLayout(false);
            this.rPanelChangeLocation.ResumeLayout(false);
            this.rBarChangeLocation.ResumeLayout(false);
            this.rBarChangeLocation.PerformLayout();
            this.toolWindowRibbonControl.ResumeLayout(false);
            this.toolWindowRibbonControl.PerformLayout();
            this.panelToolWindowContainer.ResumeLayout(false);
            this.toolWindowSplitContainer.Panel1.ResumeLayout(false);
            this.toolWindowSplitContainer.Panel2.ResumeLayout(false);
            this.toolWindowSplitContainer.ResumeLayout(false);
            this.leftToolWindowsInner.Panel1.ResumeLayout(false);
            this.leftToolWindowsInner.Panel2.ResumeLayout(false);
            this.leftToolWindowsInner.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
