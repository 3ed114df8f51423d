/*
 * A user control for picking a signal as input or output, a polarity, and a function from a list,
 * with the pick exposed as one integer code through SelectedIndex. The io box chooses which
 * function list fills the vv box. A pick in the vv box is turned into a code, and setting
 * SelectedIndex turns a code back into both boxes. Codes 1 to 10 are input functions, 11 and above
 * are output functions, and 0 is the empty item. Resource strings fill the lists on Load, and the
 * code setter does nothing until Load has succeeded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Globalization;

namespace SELBEVAN.MyControls
{
    public class select_vv : UserControl
    {
        private ResourceManager res_man;
        private CultureInfo cul;

        private ComboBox comboBox_io;
        private ComboBox comboBox_vv;
        private ComboBox comboBox_pol;

        /// <summary>
        /// Current function code, kept in step with the vv box by comboBox_vv_SelectedIndexChanged
        /// and nastav_index; with every output item present it runs from 11 to 27.
        /// </summary>
        private int selectedIndex = 0;
        private bool positiveOutput = false;
        private bool isSpeed = false;

        /// <summary>
        /// Which list the vv box holds. Starting false makes the first napln_combo(true) build the
        /// input list.
        /// </summary>
        private bool isInput = false;
        /// <summary>
        /// One-shot flag: nastav_index sets it before changing the io box itself, so the io handler
        /// skips its rebuild and polarity step; the handler clears it either way.
        /// </summary>
        private bool nemen_index = false;

        /// <summary>
        /// Set only after Load finishes without an exception.
        /// </summary>
        private bool bola_inicializacia = false;

        private System.ComponentModel.IContainer components = null;

        public select_vv()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Position 0 shows the input list and lets the user pick polarity; position 1 shows the
        /// output list and locks polarity to PositiveOutput, (+) at 0 and (-) at 1. A rebuilt list
        /// resets the vv box to its empty item, which drops the code to 0.
        /// </summary>
        private void comboBox_io_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!nemen_index)
            {
                if (comboBox_io.SelectedIndex == 0)
                {
                    napln_combo(true);
                    comboBox_pol.Enabled = true;
                }
                else
                {
                    napln_combo(false);
                    comboBox_pol.Enabled = false;

                    if (positiveOutput) comboBox_pol.SelectedIndex = 0;
                    else comboBox_pol.SelectedIndex = 1;
                }
            }
            nemen_index = false;
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {                
                nastav_index(value);
            }
        }

        /// <summary>
        /// Returns -1 while the polarity box has no selection, which is the case after Load until
        /// SetDefault or an output choice sets one.
        /// </summary>
        public int SelectedIndexPolarity
        {
            get { return comboBox_pol.SelectedIndex; }
            set 
            {
                // For outputs (io position 1) the polarity is fixed from PositiveOutput and the box
                // is disabled, so writes are ignored. The io box is asked, as Enabled also reads
                // false while the control or its form is disabled.
                if (comboBox_io.SelectedIndex != 1)
                    comboBox_pol.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Needs Load to have filled the io box, since setting index 0 on an empty ComboBox throws.
        /// Leaves input, the empty function (code 0) and (+) polarity.
        /// </summary>
        public void SetDefault()
        {
            comboBox_io.SelectedIndex = 0;
            comboBox_vv.SelectedIndex = 0;
            comboBox_pol.SelectedIndex = 0;
        }

        /// <summary>
        /// Reverse of the mapping in comboBox_vv_SelectedIndexChanged. Codes 1 to 10 select the
        /// input list, 11 or more the output list, and 0 keeps the list shown. Does nothing until
        /// Load has finished.
        /// </summary>
        private void nastav_index(int ind)
        {
            if (bola_inicializacia)
            {
                // Changing the io box here fires comboBox_io_SelectedIndexChanged, which sees
                // nemen_index and skips its own work, so the polarity is set below instead.
                if (ind > 10 && isInput)
                {
                    nemen_index = true;

                    comboBox_io.SelectedIndex = 1;

                    if (positiveOutput)
                        comboBox_pol.SelectedIndex = 0;
                    else
                        comboBox_pol.SelectedIndex = 1;

                    comboBox_pol.Enabled = false;
                }
                else if (ind < 11 && !isInput && ind != 0)
                {
                    nemen_index = true;

                    comboBox_io.SelectedIndex = 0;
                    comboBox_pol.Enabled = true;
                }

                if (ind < 11)
                {
                    // Code 0 is the empty item of either list, so like the io box above it keeps
                    // the list shown.
                    napln_combo(ind != 0 || isInput);
                    comboBox_vv.SelectedIndex = ind;
                }
                else
                {
                    napln_combo(false);

                    // The output list holds the speed item at position 8 only if IsSpeed was set
                    // when it was built, and without it codes above 18 sit one position lower.
                    // Example: code 20 goes to position 9 without speed and to 10 with it, and
                    // comboBox_vv_SelectedIndexChanged maps both back to 20.
                    if (!IsSpeed && ind > 18)
                        comboBox_vv.SelectedIndex = ind - 11;
                    else
                        comboBox_vv.SelectedIndex = ind - 10;
                }

                selectedIndex = ind;
            }            
        }

        /// <summary>
        /// Decides whether the output list gets the speed item and how codes map across it; the
        /// list itself only picks up a change when napln_combo next builds it.
        /// </summary>
        public bool IsSpeed
        {
            get { return isSpeed; }
            set 
            {
                isSpeed = value;
            }
        }

        /// <summary>
        /// Read only when the output side is chosen; setting it does not change a polarity already
        /// shown.
        /// </summary>
        public bool PositiveOutput
        {
            get { return positiveOutput; }
            set 
            {
                positiveOutput = value;            
            }
        }

        /// <summary>
        /// Setting the io box to 0 fires its handler, which already builds the input list, so the
        /// napln_combo call after it finds isInput true and does nothing. Any exception is
        /// swallowed and leaves bola_inicializacia false.
        /// </summary>
        private void select_vv_Load(object sender, EventArgs e)
        {
            try
            {
                cul = CultureInfo.CurrentUICulture;

                res_man = new ResourceManager("SELBEVAN.Resource.Res", typeof(select_vv).Assembly);

                comboBox_io.Items.Add(res_man.GetString("vstup", cul));
                comboBox_io.Items.Add(res_man.GetString("vystup", cul));  

                comboBox_io.SelectedIndex = 0;
                
                napln_combo(true);

                bola_inicializacia = true;
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the vv list only when the kind changes, so repeated calls keep the user's pick.
        /// Position 0 is always an empty item, and after a rebuild the selection returns to it.
        /// </summary>
        private void napln_combo(bool vstup)
        {
            if (isInput!= vstup)
            {
                isInput = vstup;
                comboBox_vv.Items.Clear();

                comboBox_vv.Items.Add("");

                if (isInput)
                {
                    comboBox_vv.Items.Add(res_man.GetString("zamknutie2", cul));
                    comboBox_vv.Items.Add(res_man.GetString("odomknutie_vodica", cul));
                    comboBox_vv.Items.Add(res_man.GetString("odoknutie_vsetko", cul));
                    comboBox_vv.Items.Add(res_man.GetString("otvorenie_kufra", cul));
                    comboBox_vv.Items.Add(res_man.GetString("stiahnutie_okien", cul));
                    comboBox_vv.Items.Add(res_man.GetString("dotah_okien", cul));
                    comboBox_vv.Items.Add(res_man.GetString("posun_prave", cul));
                    comboBox_vv.Items.Add(res_man.GetString("posun_lave", cul));
                    comboBox_vv.Items.Add(res_man.GetString("smerovky", cul));
                    comboBox_vv.Items.Add(res_man.GetString("zapalovanie2", cul));  

                    comboBox_vv.SelectedIndex = 0;
                }
                else
                {
                    comboBox_vv.Items.Add(res_man.GetString("zamknutie2", cul));
                    comboBox_vv.Items.Add(res_man.GetString("odomknutie2", cul));
                    comboBox_vv.Items.Add(res_man.GetString("zapalovanie2", cul));
                    comboBox_vv.Items.Add(res_man.GetString("dvere2", cul));
                    comboBox_vv.Items.Add(res_man.GetString("kufor2", cul));
                    comboBox_vv.Items.Add(res_man.GetString("kapota2", cul));
                    comboBox_vv.Items.Add(res_man.GetString("otacky", cul));
                    if (isSpeed)
                        comboBox_vv.Items.Add(res_man.GetString("rychlost", cul));                   

                    comboBox_vv.Items.Add(res_man.GetString("info_gps", cul));  
                    comboBox_vv.Items.Add(res_man.GetString("status", cul));  
                    comboBox_vv.Items.Add(res_man.GetString("smerovky", cul));  
                    comboBox_vv.Items.Add(res_man.GetString("nozna_brzda", cul));  
                    comboBox_vv.Items.Add(res_man.GetString("rucna_brzda", cul));  
                    comboBox_vv.Items.Add(res_man.GetString("spojkovy_pedal", cul));   
                    comboBox_vv.Items.Add(res_man.GetString("stretavacie_svetla", cul));
                    comboBox_vv.Items.Add(res_man.GetString("dialkove_svetla", cul));
                    comboBox_vv.Items.Add(res_man.GetString("obrysove_svetla", cul));
                    comboBox_vv.Items.Add(res_man.GetString("start_stop", cul));  

                    comboBox_vv.SelectedIndex = 0;
                }
            }

        }

        /// <summary>
        /// Input positions are codes as they stand. Output positions add 10, or add 11 above
        /// position 7 when the speed item is absent, so code 18 always means speed. Example without
        /// speed: position 8 gives 19, the same code that item has at position 9 with speed.
        /// </summary>
        private void comboBox_vv_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isInput)
                selectedIndex = comboBox_vv.SelectedIndex;
            else
            {
                if (comboBox_vv.SelectedIndex == 0)
                    selectedIndex = 0;
                else
                {
                    if (!IsSpeed && comboBox_vv.SelectedIndex > 7)
                    {
                        selectedIndex = comboBox_vv.SelectedIndex + 11;
                    }
                    else
                        selectedIndex = comboBox_vv.SelectedIndex + 10;
                }               
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three boxes are drop-down lists, so no free text can be typed. The polarity box gets
        /// fixed items with (+) at 0 and (-) at 1. The resource-based lists wait for the Load
        /// handler hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            comboBox_io = new ComboBox();
            comboBox_vv = new ComboBox();
            comboBox_pol = new ComboBox();
            this.SuspendLayout();

            comboBox_io.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_io.Font = new Font("Arial", 10f);
            comboBox_io.FormattingEnabled = true;
            comboBox_io.Location = new Point(3, 3);
            comboBox_io.Name = "comboBox_io";
            comboBox_io.Size = new Size(104, 24);
            comboBox_io.TabIndex = 0;
            comboBox_io.SelectedIndexChanged += new EventHandler(comboBox_io_SelectedIndexChanged);

            comboBox_vv.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_vv.Font = new Font("Arial", 10f);
            comboBox_vv.FormattingEnabled = true;
            comboBox_vv.Location = new Point(162, 3);
            comboBox_vv.Name = "comboBox_vv";
            comboBox_vv.Size = new Size(308, 24);
            comboBox_vv.TabIndex = 2;
            comboBox_vv.SelectedIndexChanged += new EventHandler(comboBox_vv_SelectedIndexChanged);

            comboBox_pol.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_pol.Font = new Font("Arial", 10f);
            comboBox_pol.FormattingEnabled = true;
            comboBox_pol.Items.AddRange(new object[] { "(+)", "(-)" });
            comboBox_pol.Location = new Point(113, 3);
            comboBox_pol.Name = "comboBox_pol";
            comboBox_pol.Size = new Size(43, 24);
            comboBox_pol.TabIndex = 1;

            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(comboBox_pol);
            this.Controls.Add(comboBox_vv);
            this.Controls.Add(comboBox_io);
            this.Name = "select_vv";
            this.Size = new Size(473, 30);
            this.Load += new EventHandler(select_vv_Load);
            this.ResumeLayout(false);
        }
    }
}
