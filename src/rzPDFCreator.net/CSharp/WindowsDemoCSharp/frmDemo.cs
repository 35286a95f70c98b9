/*
 * Builds three sample PDF reports with the Rizsoft rzPDFCreator library, one per button. Each
 * click handler creates a fresh creator and loads a DataTable from an XML file in the working
 * directory. It then sets up grid, page text and styling on that creator, saves to the trimmed
 * path typed in the paired text box, and passes the creator to ShowStatus. No creator or table is
 * kept between clicks; the form's controls are the only state the handlers share. ShowStatus is
 * called after the save so it reports whatever the creator's Warnings collection holds at that
 * point.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace WindowsDemoCSharp
{
	/// <summary>
	/// Demo form that creates sample PDF reports.
	/// </summary>
	public class frmDemo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each Create button pairs with the text box beside it, whose trimmed text is the output
		/// path for that report; txtStatus is the multiline box that ShowStatus overwrites after
		/// every attempt.
		/// </summary>
		private System.Windows.Forms.Button btnCreateSimple;
        private TextBox txtLocationSimple;
		private System.Windows.Forms.Button btnCreateAdvanced;
        private Label label1;
        private TextBox txtLocationAdvanced;
        private TextBox txtStatus;
        private Label label3;
        private TextBox txtLocationRowTemplate;
        private Button btnCreateRowTemplate;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls; no PDF work or data loading happens until a button is clicked.
		/// </summary>
		public frmDemo()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Minimal report: only the data source and output path are set, so every other grid and
		/// page setting keeps the library's defaults and column captions are left unset, which in a
		/// DataTable means they equal the column names.
		/// </summary>
		private void btnCreateSimple_Click(object sender, System.EventArgs e)
		{
            // A new creator per click, so page text, styles and warnings from an earlier report
            // never leak into this one.
            Rizsoft.PDF.rzPDFCreator rz = new Rizsoft.PDF.rzPDFCreator();
            rz.Grid.Datasource = this.ReturnData();
            // Trim keeps spaces typed before or after the path out of the file name; the text is
            // otherwise passed on unchecked.
            rz.SavePDFToFile(txtLocationSimple.Text.Trim());
            ShowStatus(rz);
		}

		/// <summary>
		/// Full-featured employee report: renames column captions, adds a title, a date stamp and a
		/// footer line, turns on page numbers, and sets colors, fonts, per-column alignment and
		/// widths before saving.
		/// </summary>
		private void btnCreateAdvanced_Click(object sender, System.EventArgs e)
		{
            Rizsoft.PDF.rzPDFCreator rz = new Rizsoft.PDF.rzPDFCreator();
            Rizsoft.PDF.Entities.PageText pText = null;
            // ReturnData reads the file again on every call, so the caption changes below apply
            // only to this table and are never seen by the simple report.
            DataTable dt = this.ReturnData();

            // The string indexer of DataColumnCollection returns null for an unknown name, so if
            // demodata.xml lacks any of these four columns this line or the next three throw
            // NullReferenceException before anything is saved.
            dt.Columns["EmployeeID"].Caption = "ID";
            dt.Columns["FirstName"].Caption = "First Name";
            dt.Columns["LastName"].Caption = "Last Name";
            dt.Columns["JobTitle"].Caption = "Job Title";

            // Set Portrait Orientation
            rz.Document.PageOrientation = Rizsoft.PDF.Entities.PageOrientation.Portrait;
            
            rz.Grid.Datasource = dt;

            // Create PageText for Report Title
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Employee Report";
            pText.Bold = true;
            pText.FontSize = 22;
            // Only the vertical position is given; CenterTextOnPage supplies the horizontal
            // placement, so PositionX is left unset.
            pText.PositionY = 0.5;
            pText.CenterTextOnPage = true;
            rz.Page.PageText.Add(pText);

            // Create PageText for Current Date/Time
            pText = new Rizsoft.PDF.Entities.PageText();
            // The format gives a two-digit month, day and year and a 12-hour time with an AM/PM
            // designator.
            pText.Text = "Report Date: " + DateTime.Now.ToString("MM/dd/yy hh:mm tt");
            pText.FontSize = 10;
            pText.PositionX = 5.7;
            // Places the date 0.16 above the grid's top edge. The value is read once here, so a
            // later change to GridPlacement would not move this text with the grid.
            pText.PositionY = rz.Grid.GridPlacement.PositionY - 0.16;
            rz.Page.PageText.Add(pText);

            // Create PageText for Demo message
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "The following information is provided for demonstration purposes only";
            // Placed far down the page (10.5 on the same scale as the title's 0.5), so it sits
            // below the grid area in portrait layout.
            pText.PositionY = 10.5;
            pText.Forecolor = Color.Gray;
            pText.CenterTextOnPage = true;
            rz.Page.PageText.Add(pText);

            // Set Page Numbering Text
            rz.Page.PageNumbering.Text = "Page ";
            // Turning numbering on is a separate step from setting its prefix text.
            rz.Page.PageNumbering.Visible = true;
            
            // Colors
            rz.Grid.HeaderStyle.BackColor = Color.CornflowerBlue;
            rz.Grid.HeaderStyle.Forecolor = Color.White;
            // A six-entry array, each entry the enum's default value, one per data column; its
            // length matches the six alignments and six widths set below.
            rz.Grid.ColumnHeaderTextAlignment = new Rizsoft.PDF.Entities.TextAlign[6];
            // RowStyle and AlternatingRowStyle are set separately, so rows alternate between
            // AliceBlue and LightSteelBlue; both font sizes are set to 10 so striped rows match.
            rz.Grid.RowStyle.BackColor = Color.AliceBlue;
            rz.Grid.AlternatingRowStyle.BackColor = Color.LightSteelBlue;

            
            // Fonts
            rz.Grid.HeaderStyle.Bold = true;
            rz.Grid.RowStyle.FontSize = 10;
            rz.Grid.AlternatingRowStyle.FontSize = 10;

            // Align Cells
            rz.Grid.ColumnRowTextAlignment = new Rizsoft.PDF.Entities.TextAlign[]{Rizsoft.PDF.Entities.TextAlign.Left,Rizsoft.PDF.Entities.TextAlign.Center,Rizsoft.PDF.Entities.TextAlign.Center,Rizsoft.PDF.Entities.TextAlign.Center,Rizsoft.PDF.Entities.TextAlign.Center,Rizsoft.PDF.Entities.TextAlign.Center};

            // Grid 
            rz.Grid.ColumnWidth = new double[]{0.3,1.3,1.4,1.7,1.0,1.5};

			rz.SavePDFToFile(txtLocationAdvanced.Text.Trim());
            ShowStatus(rz);
		}
        /// <summary>
        /// The relative file name resolves against the process's current working directory, not the
        /// executable's folder. ReadXml throws if the file is missing or malformed, and Tables[0]
        /// throws if the file yields no table; only the first table is returned.
        /// </summary>
        private DataTable ReturnData()
        {
            DataSet ds = new DataSet();
            ds.ReadXml("demodata.xml");
            return ds.Tables[0];
        }
        /// <summary>
        /// Same loading rule as ReturnData, but for the defect data the row-template report binds
        /// by column name.
        /// </summary>
        private DataTable ReturnRowTemplateData()
        {
            DataSet ds = new DataSet();
            ds.ReadXml("demodata_rowtemplate.xml");
            return ds.Tables[0];
        }
        /// <summary>
        /// Summarises the creator's Warnings collection into txtStatus with a timestamp, choosing
        /// one of three outcomes: clean success, success with warnings, or error.
        /// </summary>
        private void ShowStatus(Rizsoft.PDF.rzPDFCreator rz)
        {
            // Only Error-type entries count here; every other warning type is still listed in the
            // text but cannot turn the outcome into a failure.
            int errorCount = 0;
            System.Text.StringBuilder warnings = new System.Text.StringBuilder();
            // Cleared first so an old report's messages never remain if building the new text
            // throws.
            this.txtStatus.Text = string.Empty;

            // 12-hour time with no AM/PM designator, used only as the line prefix.
            string timestamp = DateTime.Now.ToString("hh:mm:ss");
            string message = string.Empty;
            foreach (Rizsoft.PDF.Entities.Warning warning in rz.Warnings)
            {
                if (warning.WarningType == Rizsoft.PDF.Entities.WarningType.Error)
                    errorCount++;

                // Each entry becomes one line of the form "TypeName - Message"; Enum.GetName
                // yields null for an undefined value, which concatenation turns into an empty type
                // name.
                warnings.Append(Enum.GetName(typeof(Rizsoft.PDF.Entities.WarningType), warning.WarningType) + " - " + warning.Message + Environment.NewLine);
            }
            message = "[" + timestamp + "] ";

            // Decision trace: no entries gives plain success; for example two entries of non-Error
            // types give errorCount 0 and "with warnings"; any single Error entry among them gives
            // errorCount 1 and the error message, with all entries listed in both cases.
            if (warnings.Length == 0)
                message += "Successfully created file.";
            else
            {
                if (errorCount == 0)
                    message += "Successfully created file with warnings (See below)." + Environment.NewLine + warnings.ToString();
                else
                    message += "Error creating PDF file (See below)." + Environment.NewLine + warnings.ToString();
            }
            this.txtStatus.Text = message;
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer;
			// the base call always runs so the form's own handle and controls are freed.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnCreateSimple = new System.Windows.Forms.Button();
            this.txtLocationSimple = new System.Windows.Forms.TextBox();
            this.btnCreateAdvanced = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLocationAdvanced = new System.Windows.Forms.TextBox();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLocationRowTemplate = new System.Windows.Forms.TextBox();
            this.btnCreateRowTemplate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCreateSimple
            // 
            this.btnCreateSimple.Location = new System.Drawing.Point(12, 91);
            this.btnCreateSimple.Name = "btnCreateSimple";
            this.btnCreateSimple.Size = new System.Drawing.Size(128, 24);
            this.btnCreateSimple.TabIndex = 2;
            this.btnCreateSimple.Text = "Create Simple PDF";
            this.btnCreateSimple.UseVisualStyleBackColor = true;
            this.btnCreateSimple.Click += new System.EventHandler(this.btnCreateSimple_Click);
            // 
            // txtLocationSimple
            // 
            this.txtLocationSimple.Location = new System.Drawing.Point(160, 94);
            this.txtLocationSimple.Name = "txtLocationSimple";
            this.txtLocationSimple.Size = new System.Drawing.Size(275, 20);
            this.txtLocationSimple.TabIndex = 3;
            this.txtLocationSimple.Text = "C:\\Temp\\Simple.pdf";
            // 
            // btnCreateAdvanced
            // 
            this.btnCreateAdvanced.Location = new System.Drawing.Point(12, 61);
            this.btnCreateAdvanced.Name = "btnCreateAdvanced";
            this.btnCreateAdvanced.Size = new System.Drawing.Size(128, 24);
            this.btnCreateAdvanced.TabIndex = 0;
            this.btnCreateAdvanced.Text = "Create Advanced PDF";
            this.btnCreateAdvanced.UseVisualStyleBackColor = true;
            this.btnCreateAdvanced.Click += new System.EventHandler(this.btnCreateAdvanced_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(157, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(182, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "Target File Location";
            // 
            // txtLocationAdvanced
            // 
            this.txtLocationAdvanced.Location = new System.Drawing.Point(160, 64);
            this.txtLocationAdvanced.Name = "txtLocationAdvanced";
            this.txtLocationAdvanced.Size = new System.Drawing.Size(275, 20);
            this.txtLocationAdvanced.TabIndex = 1;
            this.txtLocationAdvanced.Text = "C:\\Temp\\Advanced.pdf";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(12, 154);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStatus.Size = new System.Drawing.Size(423, 101);
            this.txtStatus.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(182, 23);
            this.label3.TabIndex = 9;
            this.label3.Text = "Status";
            // 
            // txtLocationRowTemplate
            // 
            this.txtLocationRowTemplate.Location = new System.Drawing.Point(160, 34);
            this.txtLocationRowTemplate.Name = "txtLocationRowTemplate";
            this.txtLocationRowTemplate.Size = new System.Drawing.Size(275, 20);
            this.txtLocationRowTemplate.TabIndex = 11;
            this.txtLocationRowTemplate.Text = "C:\\Temp\\RowTemplate.pdf";
            // 
            // btnCreateRowTemplate
            // 
            this.btnCreateRowTemplate.Location = new System.Drawing.Point(12, 31);
            this.btnCreateRowTemplate.Name = "btnCreateRowTemplate";
            this.btnCreateRowTemplate.Size = new System.Drawing.Size(128, 24);
            this.btnCreateRowTemplate.TabIndex = 10;
            this.btnCreateRowTemplate.Text = "Row Template PDF";
            this.btnCreateRowTemplate.UseVisualStyleBackColor = true;
            this.btnCreateRowTemplate.Click += new System.EventHandler(this.btnCreateRowTemplate_Click);
            // 
            // frmDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 266);
            this.Controls.Add(this.txtLocationRowTemplate);
            this.Controls.Add(this.btnCreateRowTemplate);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtLocationAdvanced);
            this.Controls.Add(this.txtLocationSimple);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCreateAdvanced);
            this.Controls.Add(this.btnCreateSimple);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmDemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Windows Form Demo C#";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Builds a landscape report where each data row is drawn as a block built from a template:
        /// fixed labels in RowItems, a shaded rectangle in RowRects, and column values in
        /// RowDataItems, all placed by offsets inside the block.
        /// </summary>
        private void btnCreateRowTemplate_Click(object sender, EventArgs e)
        {
            // One vertical offset shared by each label and its value on the same line, so a label
            // and its data always line up.
            double yPos = 0;
            Rizsoft.PDF.rzPDFCreator rz = new Rizsoft.PDF.rzPDFCreator();
            Rizsoft.PDF.Entities.PageText pText = null;
            Rizsoft.PDF.DataItem dataItem = null;
            Rizsoft.PDF.Rectangle rect = null;

            // Column names in demodata_rowtemplate.xml must match every DataColumn string set
            // below for the values to be filled in.
            rz.Grid.Datasource = this.ReturnRowTemplateData();

            // Set Landscape Orientation
            rz.Document.PageOrientation = Rizsoft.PDF.Entities.PageOrientation.Landscape;

            // Sets the block height for each data row; the item offsets below are measured from
            // the top of that block.
            rz.Grid.RowTemplate.Height = 2;
            // No grid lines, so the block's look comes only from the rectangle and text placed in
            // the template.
            rz.Grid.GridLines = Rizsoft.PDF.Entities.GridBorder.NoBorder;
            
            // Create PageText for Current Date/Time
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Report Date: " + DateTime.Now.ToString("MM/dd/yy hh:mm tt");
            pText.FontSize = 12;
            pText.PositionX = 7.8;
            // Positioned 0.2 above the grid's top, read once at this point from GridPlacement, and
            // added to the page rather than the row template so it is not repeated per row.
            pText.PositionY = rz.Grid.GridPlacement.PositionY - 0.2;
            rz.Page.PageText.Add(pText);

            // Create PageText for Row Template Title
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Defect Details";
            pText.Bold = true;
            pText.FontSize = 16;
            pText.PositionY = 0.05;
            pText.PositionX = 4;
            // Added to RowItems rather than the page, so the title repeats at offset 0.05 in every
            // row block.
            rz.Grid.RowTemplate.RowItems.Add(pText);

            // Create Rectangle that will be printed on each row template
            rect = new Rizsoft.PDF.Rectangle();
            rect.FillColor = System.Drawing.Color.Gainsboro;
            rect.LineColor = System.Drawing.Color.Black;
            rect.LineSize = 1;
            rect.PositionY = 0.3;
            // Width is copied from the grid's width at this moment, so the band spans the grid; it
            // covers offsets 0.3 to 0.8, the shaded area behind lines one and two.
            rect.Width = rz.Grid.GridPlacement.Width;
            rect.Height = 0.5;
            rz.Grid.RowTemplate.RowRects.Add(rect);

            #region Row One

            // Labels start at X 0.1 and each value is offset right by enough for its label text;
            // second and third columns of labels start at 3.5 and 7.0.
            yPos = 0.35;

            // Defect Id
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Defect Id:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 0.1;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            // Binds this item to the DefectID column of each row; the label above is static text
            // and does not read data.
            dataItem.DataColumn = "DefectID";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 0.9;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            // Project
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Project:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 3.5;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "Project";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 4.2;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            #endregion

            #region Row Two

            // 0.2 below the first line, still inside the shaded band that ends at 0.8.
            yPos = 0.55;

            // Name
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Name:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 0.1;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "Name";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 0.7;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            #endregion

            #region Row Three

            // Lines three to six step by 0.25 (0.9, 1.15, 1.4, 1.65), starting below the
            // rectangle's lower edge at 0.8.
            yPos = 0.9;

            // Date Found
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Date Found:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 0.1;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "DateFound";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 1.1;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            // Build Number
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Build Number:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 3.5;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "BuildNumber";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 4.6;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            // Severity
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Severity:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 7.0;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "Severity";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            // Value offset 7.8 sits just right of the label column at 7.0; the same spacing is
            // used for Status and Priority.
            dataItem.PositionX = 7.8;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            #endregion

            #region Row Four

            yPos = 1.15;

            // Date Fixed
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Date Fixed:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 0.1;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "DateFixed";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 1.1;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            // Build Number Of Fix
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Build Number Of Fix:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 3.5;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "BuildNumberOfFix";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 5.1;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            // Status
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Status:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 7.0;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "Status";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 7.8;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            #endregion

            #region Row Five

            yPos = 1.4;

            // Estimated Work
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Estimated Work:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 0.1;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "EstimatedWork";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 1.4;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            // Assigned To
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Assigned To:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 3.5;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "AssignedTo";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 4.6;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            // Priority
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Priority:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 7.0;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "Priority";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 7.8;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            #endregion

            #region Row Six

            yPos = 1.65;

            // Actual Work
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Actual Work:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 0.1;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "ActualWork";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 1.4;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            // Reported By
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Reported By:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 3.5;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "ReportedBy";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 4.6;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            // Percent Complete
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Percent Complete:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 7.0;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "PercentComplete";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            // Offset 8.4 rather than 7.8 because this label text is longer than the others in its
            // column.
            dataItem.PositionX = 8.4;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);
            #endregion

            #region Row Seven

            // Lines seven to ten each hold one wider field and step by 0.35 after this one (1.9,
            // 2.25, 2.6, 2.95) rather than 0.25.
            yPos = 1.9;

            // Description
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Description:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 0.1;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "Description";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 1.1;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);
            #endregion

            #region Row Eight

            yPos = 2.25;
            // Replication Procedures
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Replication Procedures:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 0.1;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "ReplicationProcedures";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            // Offset 1.9 leaves room for the longest label in the template.
            dataItem.PositionX = 1.9;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);
            #endregion

            #region Row Nine

            yPos = 2.6;

            // Resolution
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Resolution:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 0.1;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "Resolution";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 1;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            #endregion

            #region Row Ten

            // Last line; its offset of 2.95 is the largest in the template.
            yPos = 2.95;

            // Notes
            pText = new Rizsoft.PDF.Entities.PageText();
            pText.Text = "Notes:";
            pText.Bold = true;
            pText.FontSize = 12;
            pText.PositionY = yPos;
            pText.PositionX = 0.1;
            rz.Grid.RowTemplate.RowItems.Add(pText);

            dataItem = new Rizsoft.PDF.DataItem();
            dataItem.DataColumn = "Notes";
            dataItem.Bold = false;
            dataItem.FontSize = 12;
            dataItem.PositionY = yPos;
            dataItem.PositionX = 0.8;
            rz.Grid.RowTemplate.RowDataItems.Add(dataItem);

            #endregion

            // Same save-then-report sequence as the other handlers, using this report's own path
            // box.
            rz.SavePDFToFile(txtLocationRowTemplate.Text.Trim());
            ShowStatus(rz);
        }
	}
}
