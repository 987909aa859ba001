/*
 * Shows one strategy as a bordered card: a link with its name, a stretched picture loaded from a
 * file, a description, and risk and reward labels. The risk and reward ids live only in label
 * text, where 1 maps to unlimited and any other value to limited. StrategyId is a plain value the
 * card holds for callers. Clicking the name link raises ItemSelected with the card as sender, so a
 * handler can read StrategyId from it. Passing lockImage true re-anchors the picture and labels
 * and disables the link.
 */
using System;
using System.Windows.Forms;

namespace OptionsApp.Controls
{
    /// <summary>
    /// Summary card for one strategy, with its name link, picture, description and risk and reward
    /// labels. ItemSelected is raised when the name link is clicked.
    /// </summary>
    public class CalStratSumItem : UserControl
    {
        #region Variables

        /// <summary>
        /// Raised with this card as sender and an empty EventArgs.
        /// </summary>
        public event EventHandler ItemSelected;

        private bool _LockImageSize;
        #endregion
        private int strategyId;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Label lblRisk;
        private System.Windows.Forms.Label lblReward;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.LinkLabel lblStrategy;

        #region Constructors
        /// <summary>
        /// Setting false changes nothing, so the designer anchors and the enabled link stay.
        /// </summary>
        public CalStratSumItem()
            : base()
        {
            InitializeComponent();
            LockImageSize = false;
        }

        public CalStratSumItem(bool lockImage)
            : base()
        {
            InitializeComponent();

            // This must come after InitializeComponent, because the setter touches child controls
            // that are null before it runs.
            LockImageSize = lockImage;
        }
        #endregion

        #region Properties
        public bool LockImageSize
        {
            get
            {
                return _LockImageSize;
            }
            set
            {
                _LockImageSize = value;

                // Only true changes the layout. Setting false later leaves these anchors and the
                // disabled link as they are. A disabled name link can never raise ItemSelected.
                if (_LockImageSize == true)
                {
                    // Without Right, the picture keeps its 126 px width while the card widens.
                    // Adding Left lets the description stretch instead, so widening by 50 px grows
                    // it from 117 to 167 px. Risk moves from Right to Left anchoring, so it stays
                    // at x 145.
                    this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
                    this.lblDesc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    this.lblRisk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                    this.lblStrategy.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Until set, this reads back the designer text "Bear Put Spread".
        /// </summary>
        public String StrategyName
        {
            get
            {
                return this.lblStrategy.Text;
            }
            set
            {
                this.lblStrategy.Text = value;
            }
        }

        /// <summary>
        /// Write-only, since there is no getter to read the path back.
        /// </summary>
        public String StrategyImage
        {
            set
            {
                // The value is a file name under the Images folder beside the executable, for
                // example "x.png" loads StartupPath\Images\x.png. Load throws if the file cannot
                // be read. The path is joined with the platform's separator, which the native image
                // loader needs.
                pictureBox1.Load(System.IO.Path.Combine(Application.StartupPath, "Images", value));
            }
        }

        public String StrategyDesc
        {
            get
            {
                return this.lblDesc.Text;
            }
            set
            {
                this.lblDesc.Text = value;
            }
        }

        /// <summary>
        /// Held only for callers and never shown on the card.
        /// </summary>
        public Int32 StrategyId
        {
            get
            {
                return this.strategyId;
            }
            set
            {
                this.strategyId = value;
            }
        }

        public Int32 RiskId
        {
            get
            {
                // The id lives only in the label text, so any other text reads back as 2,
                // including the designer default "Risk".
                if (this.lblRisk.Text == "Unlimited Risk")
                    return 1;
                else
                    return 2;
            }
            set
            {
                // Every value except 1 maps to limited, so 0 or 3 written here reads back as 2.
                if (value == 1)
                    this.lblRisk.Text = "Unlimited Risk";
                else
                    this.lblRisk.Text = "Limited Risk";

            }
        }

        /// <summary>
        /// Uses the same mapping as RiskId: 1 is "Unlimited Reward" and any other value is limited.
        /// The designer default "Reward" reads back as 2.
        /// </summary>
        public Int32 RewardId
        {
            get
            {
                if (this.lblReward.Text == "Unlimited Reward")
                    return 1;
                else
                    return 2;
            }
            set
            {
                if (value == 1)
                    this.lblReward.Text = "Unlimited Reward";
                else
                    this.lblReward.Text = "Limited Reward";
            }
        }
        #endregion

        #region Events

        private void lblStrategy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The event is null when nothing has subscribed.
            if (ItemSelected != null)
            {
                ItemSelected(this, new EventArgs());
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base call then disposes the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls and places them on the 268 by 178 card. BeginInit and
        /// SuspendLayout pair with EndInit and ResumeLayout, so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblRisk = new System.Windows.Forms.Label();
            this.lblReward = new System.Windows.Forms.Label();
            this.lblStrategy = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDesc
            // 
            this.lblDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblDesc.Location = new System.Drawing.Point(148, 3);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(117, 144);
            this.lblDesc.TabIndex = 11;
            this.lblDesc.Text = "Description";
            // 
            // lblRisk
            // 
            this.lblRisk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblRisk.AutoSize = true;
            this.lblRisk.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRisk.ForeColor = System.Drawing.Color.FromArgb(91, 89, 91);
            this.lblRisk.Location = new System.Drawing.Point(145, 150);
            this.lblRisk.Name = "lblRisk";
            this.lblRisk.Size = new System.Drawing.Size(34, 16);
            this.lblRisk.TabIndex = 9;
            this.lblRisk.Text = "Risk";
            // 
            // lblReward
            // 
            this.lblReward.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblReward.AutoSize = true;
            this.lblReward.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReward.ForeColor = System.Drawing.Color.FromArgb(91, 89, 91);
            this.lblReward.Location = new System.Drawing.Point(3, 150);
            this.lblReward.Name = "lblReward";
            this.lblReward.Size = new System.Drawing.Size(58, 16);
            this.lblReward.TabIndex = 8;
            this.lblReward.Text = "Reward";
            // 
            // lblStrategy
            // 
            this.lblStrategy.AutoSize = true;
            this.lblStrategy.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStrategy.Location = new System.Drawing.Point(0, 0);
            this.lblStrategy.Name = "lblStrategy";
            this.lblStrategy.Size = new System.Drawing.Size(129, 18);
            this.lblStrategy.TabIndex = 6;
            this.lblStrategy.TabStop = true;
            this.lblStrategy.Text = "Bear Put Spread";
            this.lblStrategy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblStrategy_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Location = new System.Drawing.Point(3, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(126, 126);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // CalStratSumItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.lblRisk);
            this.Controls.Add(this.lblReward);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblStrategy);
            this.Name = "CalStratSumItem";
            this.Size = new System.Drawing.Size(268, 178);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
