/*
 * Shows a read-only grid for an earlier install: a driver row and a product row, each with three
 * icon cells. The constructor marks all six cells failed, then runs each check once and turns the
 * passing cells into a check icon, so the grid is a snapshot taken at construction.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace setup
{
    public partial class UninstallInfo : Form
    {
        public UninstallInfo()
        {
            InitializeComponent();
            // Needs the grid from InitializeComponent, and must run before UpdateInfo, which
            // writes to rows 0 and 1 by index.
            InitializeGrid();
            UpdateInfo();
        }

        /// <summary>
        /// function to intialize grid with default rows
        /// </summary>
        private void InitializeGrid()
        {
            dataGridView.Rows.Clear();
            dataGridView.Rows.Add(2);
            dataGridView.Rows[0].Cells[0].Value = "R1VolumeFilter";
            dataGridView.Rows[1].Cells[0].Value = "Product";
            // Cells start failed, so UpdateInfo only sets the ones that pass.
            for (int i = 0; i < 2; i++)
            {
                for (int j = 1; j < 4; j++)
                {
                    updateGridValue("FAILED", i, j);
                }                
            }
            dataGridView.AllowUserToResizeRows = false;
            PerformLayout();
            Refresh();
        }

        private void UpdateInfo()
        {            
            setup.UninstallPreviousVersions.UnInstallCDPAgent2XDrivers un = new setup.UninstallPreviousVersions.UnInstallCDPAgent2XDrivers();
            setup.UninstallPreviousVersions.UnInstallVersion2x unV2 = new setup.UninstallPreviousVersions.UnInstallVersion2x();            

            // The driver's first check passes when either class key still lists the driver among
            // its upper filters.
            if (un.doesUpperFilter533Exist() || un.doesUpperFilter71AExist())
            {
                updateGridValue("PASSED", 0, 1);
            }
            // False here means the service was found without a delete mark, which this cell shows
            // as passed.
            if (!un.isDriverServiceOk())
            {
                updateGridValue("PASSED", 0, 2);
            }
            if (unV2.driversFilesExist())
            {
                updateGridValue("PASSED", 0, 3);
            }           

            if (unV2.getInstalledPath().Length != 0)
            {
                updateGridValue("PASSED", 1, 1);

                // Drops the last seven characters and tests that folder; a 20-character path
                // yields its first 13.
                string folderPath = unV2.getInstalledPath().Substring(0, unV2.getInstalledPath().Length - 7);

                if (Directory.Exists(folderPath))
                {
                    updateGridValue("PASSED", 1, 3);
                }
            }
            if (!unV2.serviceExists())
            {                
                updateGridValue("PASSED", 1, 2);
            }
        }

        private void updateGridValue(string message,int locationX,int locationY)
        {
            // The match is exact and case-sensitive, and any other message gets the delete icon.
            // locationX is the row and locationY the column.
            if (message.Equals("PASSED"))
            {                
                dataGridView.Rows[locationX].Cells[locationY].Value = global::setup.Properties.Resources.Check_icon;
            }
            else
            {
                dataGridView.Rows[locationX].Cells[locationY].Value = global::setup.Properties.Resources.Delete_icon;
            }
            
        }
    }
}
