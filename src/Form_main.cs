/*
 * Reads two CSV files that the user picks into parallel per-column lists and previews the first
 * rows of each. Every load goes through load_file, which fills the shared lst_tmp with the chosen
 * file's raw lines. file1 or file2 then blanks the header lines and flattens every non-empty line
 * into one token list. They pad that list to whole rows, blank rows whose read fields fail to
 * parse, and copy each kept row into column lists at matching indexes. A cancelled or too-short
 * load returns before any column list is cleared, so the earlier data stays. The two add buttons
 * read only those column lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GSM
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Raw lines of the file last picked in load_file. Each call clears it first, so an empty
        /// list afterwards means the dialog was cancelled or the file had no lines.
        /// </summary>
        List<string> lst_tmp = new List<string>();
        //list for file1
        List<string> lst_file1 = new List<string>();
        /// <summary>
        /// Columns of file 1, one entry per kept row. A row's six values sit at the same index in
        /// lst_Victim, lst_Interf, lst_Source, lst_Count, lst_Mean and lst_STD.
        /// </summary>
        List<double> lst_Victim = new List<double>();
        List<double> lst_Interf = new List<double>();
        List<string> lst_Source = new List<string>();
        List<double> lst_Count = new List<double>();
        List<double> lst_Mean = new List<double>();
        List<double> lst_STD = new List<double>();
        //list for file2
        List<string> lst_file2 = new List<string>();
        /// <summary>
        /// Columns of file 2 taken from fields 1, 10 and 11 of each 30-field row, with " BAND"
        /// removed from field 1. lst_Sector holds field 0 and lst_co_cell holds that value plus 6,
        /// and all five lists share one index per kept row.
        /// </summary>
        List<double> lst_band = new List<double>();
        List<double> lst_bcch = new List<double>();
        List<double> lst_bcch_trx = new List<double>();
        List<int> lst_Sector = new List<int>();
        List<int> lst_co_cell = new List<int>();

        public Form_main()
        {
            InitializeComponent();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes every open form and ends the message loop that Program started with
            // Application.Run.
            Application.Exit();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the Algorithme 1 window modally. ShowDialog returns only when that window closes,
        /// and none of the loaded lists are handed to it.
        /// </summary>
        private void BT_algo1_Click(object sender, EventArgs e)
        {
            Form_algo1 f = new Form_algo1();
            f.ShowDialog();
        }

        /// <summary>
        /// Cancelling the dialog leaves lst_tmp empty, which file1 and file2 take as nothing to
        /// load. ReadAllLines keeps blank lines too; the callers drop them later with their Trim
        /// check.
        /// </summary>
        private void load_file()
        {
            lst_tmp.Clear();
            OpenFileDialog fd = new OpenFileDialog();
            fd.Multiselect = false;
            fd.Filter = "CSV Files (*.csv*)|*.CSV";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                lst_tmp.AddRange(System.IO.File.ReadAllLines(fd.FileName));
            }
        }

        private void file1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            file1();
        }

        private void file1()
        {
            int Length = 0;

            load_file();
            // Returning before the Clear calls keeps the file 1 data loaded earlier when the
            // dialog is cancelled or the file is empty.
            if (lst_tmp.Count == 0)
                return;
            lst_Victim.Clear();
            lst_Interf.Clear();
            lst_Source.Clear();
            lst_Count.Clear();
            lst_Mean.Clear();
            lst_STD.Clear();
            lst_file1.Clear();

            lst_tmp[0] = lst_tmp[0].Replace(lst_tmp[0], "");
            // Each line is expected to hold exactly six fields. A line with more or fewer fields
            // moves every later token out of its slot, because a token's column comes only from
            // its position i % 6.
            foreach (string carier in lst_tmp)
            {
                // Rows are flattened; a non-empty line adds all its cells, empty ones too, so each
                // token keeps its six-field slot.
                foreach (string item in carier.Split(',', '\n', '\t'))// transfert each symbol(string) to element of array(list)
                {
                    if (carier.Trim() != "")
                        lst_file1.Add(item);
                }
            }
            // A short last row is filled with empty fields, so it is blanked and skipped below.
            while (lst_file1.Count % 6 != 0)
                lst_file1.Add("");
            // Must run after the padding, because it reads up to five tokens past a row start. It
            // must also run before the column loops, which rely on a bad row being blank in every
            // slot.
            delet_string_file1();
            Length = lst_file1.Count();//get number of elements in array(list)

            // After delet_string_file1, each row is either blank in all six slots or holds numbers
            // in slots 0, 1, 3, 4 and 5. So this loop and the five below add the same rows in the
            // same order. Example: tokens 12,40,A,3,-9.5,1.2 followed by a blank row give one
            // entry per list: 12, 40, "A", 3, -9.5 and 1.2.
            for (int i = 0; i < Length; i++)
            {
                if ((i%6) == 0)
                {
                    if(lst_file1[i]!="")
                        lst_Victim.Add(Convert.ToDouble(lst_file1[i]));
                }
            }
            for (int i = 0; i < Length; i++)
            {
                if ((i%6) == 1)
                {
                    if (lst_file1[i] != "")
                        lst_Interf.Add(Convert.ToDouble(lst_file1[i]));
                }
            }
            for (int i = 0; i < Length; i++)
            {
                // A kept row has a numeric victim, so its source is added even when empty.
                if (lst_file1[i - i % 6] != "")
                {
                    if ((i%6) == 2)
                    {
                        lst_Source.Add(lst_file1[i]);
                    }
                }
            }
            for (int i = 0; i < Length; i++)
            {
                if ((i%6) ==3)
                {
                    if (lst_file1[i] != "")
                        lst_Count.Add(Convert.ToDouble(lst_file1[i]));
                }
            }
            for (int i = 0; i < Length; i++)
            {
                if ((i%6) == 4)
                {
                    if (lst_file1[i] != "")
                        lst_Mean.Add(Convert.ToDouble(lst_file1[i]));
                }
            }
            for (int i = 0; i < Length; i++)
            {
                if ((i % 6) == 5)
                {
                    if (lst_file1[i] != "")
                        lst_STD.Add(Convert.ToDouble(lst_file1[i]));
                }
            }
            MessageBox.Show("Fichier 1 charger.", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Blanks every row that has an empty or non-numeric token in slot 0, 1, 3, 4 or 5. Slot 2
        /// is never tested, so text there is kept. For a bad token at slot j, the six tokens from i
        /// - j to i - j + 5 become "". Example: row 7,8,S,x,1,2 fails at j = 3, all six tokens are
        /// cleared, and file1 skips the row. Needs lst_file1.Count to be a multiple of six.
        /// </summary>
        private void delet_string_file1()
        {
            int Length = 0;

            Length = lst_file1.Count();
            // The j = 6 pass matches no index, since i % 6 is at most 5.
            for (int j = 0; j < 7; j++)
            {
                Length = lst_file1.Count();
                for (int i = 0; i < Length; i++)
                {
                    if ((i%6) == j)
                    {
                        // is_number("") is false, so an empty cell also blanks its row. A row
                        // blanked by an earlier pass is matched again, but the != "" guards leave
                        // it as it is.
                        if (!is_number(lst_file1[i]))
                        {
                            if (j == 0)
                            {
                                // Replacing a whole token with "" yields "", the same as assigning
                                // "".
                                if (lst_file1[i] != "")lst_file1[i] = lst_file1[i].Replace(lst_file1[i], "");
                                // Reaches up to i + 5; file1 fills the last row to six tokens.
                                if (lst_file1[i + 1] != "") lst_file1[i + 1] = lst_file1[i + 1].Replace(lst_file1[i + 1], "");
                                if (lst_file1[i + 2] != "") lst_file1[i + 2] = lst_file1[i + 2].Replace(lst_file1[i + 2], "");
                                if (lst_file1[i + 3] != "") lst_file1[i + 3] = lst_file1[i + 3].Replace(lst_file1[i + 3], "");
                                if (lst_file1[i + 4] != "") lst_file1[i + 4] = lst_file1[i + 4].Replace(lst_file1[i + 4], "");
                                if (lst_file1[i + 5] != "") lst_file1[i + 5] = lst_file1[i + 5].Replace(lst_file1[i + 5], "");
                            }
                            if (j == 1)
                            {
                                if (lst_file1[i - 1] != "") lst_file1[i - 1] = lst_file1[i - 1].Replace(lst_file1[i - 1], "");
                                if (lst_file1[i] != "") lst_file1[i] = lst_file1[i].Replace(lst_file1[i], "");
                                if (lst_file1[i + 1] != "") lst_file1[i + 1] = lst_file1[i + 1].Replace(lst_file1[i + 1], "");
                                if (lst_file1[i + 2] != "") lst_file1[i + 2] = lst_file1[i + 2].Replace(lst_file1[i + 2], "");
                                if (lst_file1[i + 3] != "") lst_file1[i + 3] = lst_file1[i + 3].Replace(lst_file1[i + 3], "");
                                if (lst_file1[i + 4] != "") lst_file1[i + 4] = lst_file1[i + 4].Replace(lst_file1[i + 4], "");
                            }
                            if (j == 3)
                            {
                                if (lst_file1[i - 1] != "") lst_file1[i - 1] = lst_file1[i - 1].Replace(lst_file1[i - 1], "");
                                if (lst_file1[i - 2] != "") lst_file1[i - 2] = lst_file1[i - 2].Replace(lst_file1[i - 2], "");
                                if (lst_file1[i - 3] != "") lst_file1[i - 3] = lst_file1[i - 3].Replace(lst_file1[i - 3], "");
                                if (lst_file1[i ] != "") lst_file1[i ] = lst_file1[i ].Replace(lst_file1[i ], "");
                                if (lst_file1[i + 1] != "") lst_file1[i + 1] = lst_file1[i + 1].Replace(lst_file1[i + 1], "");
                                if (lst_file1[i + 2] != "") lst_file1[i + 2] = lst_file1[i + 2].Replace(lst_file1[i + 2], "");
                            }
                            if (j == 4)
                            {
                                if (lst_file1[i - 1] != "") lst_file1[i - 1] = lst_file1[i - 1].Replace(lst_file1[i - 1], "");
                                if (lst_file1[i - 2] != "") lst_file1[i - 2] = lst_file1[i - 2].Replace(lst_file1[i - 2], "");
                                if (lst_file1[i - 3] != "") lst_file1[i - 3] = lst_file1[i - 3].Replace(lst_file1[i - 3], "");
                                if (lst_file1[i - 4] != "") lst_file1[i - 4] = lst_file1[i - 4].Replace(lst_file1[i - 4], "");
                                if (lst_file1[i] != "") lst_file1[i] = lst_file1[i].Replace(lst_file1[i], "");
                                if (lst_file1[i + 1] != "") lst_file1[i + 1] = lst_file1[i + 1].Replace(lst_file1[i + 1], "");
                            }
                            if (j == 5)
                            {
                                if (lst_file1[i - 1] != "") lst_file1[i - 1] = lst_file1[i - 1].Replace(lst_file1[i - 1], "");
                                if (lst_file1[i - 2] != "") lst_file1[i - 2] = lst_file1[i - 2].Replace(lst_file1[i - 2], "");
                                if (lst_file1[i - 3] != "") lst_file1[i - 3] = lst_file1[i - 3].Replace(lst_file1[i - 3], "");
                                if (lst_file1[i - 4] != "") lst_file1[i - 4] = lst_file1[i - 4].Replace(lst_file1[i - 4], "");
                                if (lst_file1[i - 5] != "") lst_file1[i - 5] = lst_file1[i - 5].Replace(lst_file1[i - 5], "");
                                if (lst_file1[i] != "") lst_file1[i ] = lst_file1[i ].Replace(lst_file1[i ], "");
                            }
                        }
                    }
                }
            }
        }

        private void file2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            file2();
        }

        private void file2()
        {
            int Length = 0;

            load_file();
            // Needs two lines because the first two are blanked as headers. A shorter file or a
            // cancelled dialog returns before the Clear calls, so the earlier file 2 data stays.
            if (lst_tmp.Count < 2)
                return;
            lst_file2.Clear();
            lst_band.Clear();
            lst_bcch.Clear();
            lst_bcch_trx.Clear();
            lst_Sector.Clear();
            lst_co_cell.Clear();
            // Both header lines, once blank, are dropped by the Trim check in the loop below.
            lst_tmp[0] = lst_tmp[0].Replace(lst_tmp[0], "");
            lst_tmp[1] = lst_tmp[1].Replace(lst_tmp[1], "");
            // Rows are expected to hold exactly 30 fields each, and only fields 0, 1, 10 and 11
            // are read.
            foreach (string carier in lst_tmp)
            {
                foreach (string item in carier.Split(',', '\n', '\t'))// transfert each symbol(string) to element of array(list)
                {
                    if (carier.Trim() != "")
                        lst_file2.Add(item);
                }
            }
            // As in file 1, a short last row is filled with empty fields, and a row whose sector,
            // band, BCCH or BCCH TRX is not a number is blanked, so both are skipped below.
            while (lst_file2.Count % 30 != 0)
                lst_file2.Add("");
            Length = lst_file2.Count();//get number of elements in array(list)
            // Tests one row per step of 30. Example: a row starting 12, 900 BAND, with 62 and 3 in
            // fields 10 and 11, passes. A row whose sector is 12.5 fails int.TryParse and has all
            // four read fields blanked. The other 26 fields are never tested.
            for (int i = 0; i < Length; i += 30)
            {
                if (!int.TryParse(lst_file2[i], out _) || !is_number(lst_file2[i + 1].Replace(" BAND", "")) || !is_number(lst_file2[i + 10]) || !is_number(lst_file2[i + 11]))
                    lst_file2[i] = lst_file2[i + 1] = lst_file2[i + 10] = lst_file2[i + 11] = "";
            }

            // A kept row has all four read fields non-empty, and a blanked row has all four empty.
            // So these four loops add the same rows, and the lists stay index-aligned. Example:
            // sector 12 gives 12 in lst_Sector and 18 in lst_co_cell.
            for (int i = 0; i < Length; i++)
            {
                if ((i%30)==0)
                {
                    if(lst_file2[i]!="")
                    {
                        lst_Sector.Add(Convert.ToInt32(lst_file2[i]));
                        lst_co_cell.Add(Convert.ToInt32(lst_file2[i]) + 6);
                    }
                }
            }
            for (int i = 0; i < Length; i++)
            {
                if ((i%30)==1)
                {
                    if (lst_file2[i] != "")
                    {
                        // The stripped text is written back into lst_file2, so "900 BAND" is
                        // stored as "900" and parsed as 900.
                        lst_file2[i] = lst_file2[i].Replace(" BAND", "");
                        lst_band.Add(Convert.ToDouble(lst_file2[i]));
                    }
                }
            }
            for (int i = 0; i < Length; i++)
            {
                if((i%30)==10)
                {
                    if(lst_file2[i]!="")
                    {
                        lst_bcch.Add(Convert.ToDouble(lst_file2[i]));
                    }
                }
            }
            for (int i = 0; i < Length; i++)
            {
                if((i%30)==11)
                {
                    if(lst_file2[i]!="")
                    {
                        lst_bcch_trx.Add(Convert.ToDouble(lst_file2[i]));
                    }
                }
            }
            MessageBox.Show("Fichier 2 charger.", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Accepts any string double.TryParse takes under the current culture, decimals included.
        /// </summary>
        bool is_number(string value)
        {
            return double.TryParse(value, out _);
        }

        /// <summary>
        /// Shows the first six rows of file 1, or as many as were loaded.
        /// </summary>
        private void BT_add1_Click(object sender, EventArgs e)
        {
            // Before file 1 is loaded, lst_Victim is empty and nothing is added. Each click
            // appends without clearing LB_lst1, so two clicks list the rows twice. Indexing the
            // other five lists by i works because file1 gives all six lists one entry per kept
            // row.
            for (int i=0;i<6 && i<lst_Victim.Count; i++)
            {
                LB_lst1.Items.Add(lst_Victim[i]+" - "+ lst_Interf[i]+" - "+ lst_Source[i]+" - "+ lst_Count[i]+" - "+ lst_Mean[i]+" - "+ lst_STD[i]);
            }
        }

        /// <summary>
        /// Shows the first six rows of file 2 as band, BCCH, BCCH TRX, sector, co-cell, or as many
        /// as were loaded.
        /// </summary>
        private void BT_add2_Click(object sender, EventArgs e)
        {
            // lst_band always has as many entries as the other four lists, so it can bound the
            // loop. Each click appends to LB_lst2 without clearing it.
            for (int i = 0; i < 6 && i < lst_band.Count; i++)
            {
                LB_lst2.Items.Add(lst_band[i] + " - " + lst_bcch[i] + " - " + lst_bcch_trx[i] + " - " + lst_Sector[i] + " - " + lst_co_cell[i]);
            }
        }

    }
}
