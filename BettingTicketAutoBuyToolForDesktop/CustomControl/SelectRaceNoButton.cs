/*
 * Lets the user pick numbers 1 to 12 with button-style check boxes, plus an all button placed
 * after them that sets or clears every number together. Each number is taken from the digits after
 * the CB_ prefix in a button's name. Checked buttons switch to a bold font and unchecked ones back
 * to regular. SelectedNoList reads the choice, and CheckRequired clears it before disabling the
 * control.
 */
using System;
using System.Windows.Forms;
using BettingUtility.BussinessLogic;

namespace BettingTicketAutoBuyToolForDesktop.CustomControl
{
    public partial class SelectRaceNoButton : UserControl
    {
        /// <summary>
        /// チェックボックスの有効化を取得・設定します
        /// </summary>
        public bool CheckRequired
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                // Unchecking happens before Enabled is set, so a disabled control reports an empty
                // SelectedNoList.
                if (!value)
                {
                    foreach (Control c in this.Controls)
                    {
                        if (c.Name.Contains("CB_"))
                        {
                            CheckBox cb = (CheckBox)c;
                            cb.Checked = false;
                        }
                    }
                    this.CheckBox_Zen.Checked = false;
                }

                this.Enabled = value;
            }
        }

        /// <summary>
        /// 選択された番号リストを取得します
        /// </summary>
        public System.Collections.Generic.List<int> SelectedNoList
        {
            get
            {
                System.Collections.Generic.List<int> selectedNoList = new System.Collections.Generic.List<int>();
                foreach (Control c in this.Controls)
                {
                    // The all button's name has no CB_ substring, so it is never cast or parsed as
                    // a number.
                    if (c.Name.Contains("CB_"))
                    {
                        CheckBox cb = (CheckBox)c;

                        if (cb.Checked)
                        {
                            // CB_09 gives 9. Sorting after every add returns the numbers ascending
                            // whatever order Controls holds them in.
                            selectedNoList.Add(int.Parse(c.Name.Replace("CB_", "")));
                            selectedNoList.Sort();
                        }
                    }
                }

                return selectedNoList;
            }
        }

        public SelectRaceNoButton()
        {
            InitializeComponent();
        }

        private void CB_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked)
            {
                // Each numbered button's font follows its own checked state, so the all button's
                // loop restyles every button it changes.
                cb.Font = CustomConst.Meiriyo6thBold;
            }
            else
            {
                cb.Font = CustomConst.Meiriyo6thRegular;
            }
        }

        /// <summary>
        /// 全ボタンのチェック状態を各ボタンに反映します
        /// </summary>
        private void CheckBox_Zen_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked)
            {
                cb.Font = CustomConst.Meiriyo7thBold;
            }
            else
            {
                cb.Font = CustomConst.Meiriyo7thRegular;
            }

            // Each numbered button copies the all button's state, so unchecking it clears
            // individual picks too.
            foreach (Control c in this.Controls)
            {
                if (c.Name.Contains("CB_"))
                {
                    CheckBox cb_Each = (CheckBox)c;
                    cb_Each.Checked = cb.Checked;
                }
            }
        }
    }
}
