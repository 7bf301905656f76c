using Aspose.Email;
using Aspose.Words;
using FolkerKinzel.VCards;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Syncfusion.Licensing;

using itext = iTextSharp.text;
using iTextSharp.text.pdf;


namespace DOCXMigrator
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Create a list of strings containing file paths for checkedItems in the tree.
        /// </summary>
        /// <param name="nodes"></param>
        /// <returns></returns>
        private List<string> CollectCheckedFiles(TreeNodeCollection nodes)
        {
            List<string> retVal = new List<string>();
            if (nodes != null)
            {
                foreach (TreeNode node in nodes)
                {
                    if (node.Checked)
                    {
                        string startPath = Environment.MachineName + @"\";
                        // The tree's FullPath starts with the machine-name node, so stripping it
                        // leaves a file-system path, e.g. "HOST\C:\docs\a.vcf" becomes
                        // "C:\docs\a.vcf".
                        string fullPath = node.FullPath.Replace(startPath, "");

                        
                        FileAttributes attr = File.GetAttributes(fullPath);
                        
                        //
                        //Checked folders are not added, only checked files.
                        //
                        if ((attr & FileAttributes.Directory) != FileAttributes.Directory)
                            retVal.Add(fullPath);

                    }
                    // Children are walked whether or not this node is checked, so checked files
                    // under an unchecked folder are still collected.
                    retVal.AddRange(CollectCheckedFiles(node.Nodes));
                }
            }

            return retVal;
        }

        protected override void Dispose(bool disposing) 
        {
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void HandleNoOpEvent(object sender, EventArgs e) 
        {
        }

        private void PrepareTempDirectory(object sender, EventArgs e) 
        {   
            tempDirectory = System.IO.Path.GetTempPath();

            try
            {
                // The name holds only the date and seconds, so another run on the same day with
                // the same seconds value reuses this folder, which is then wiped.
                string datepattern = DateTime.Now.ToString("yyyy-MM-dd-ss");
                tempDirectory = tempDirectory + @"Converter\" + datepattern;

                try
                {
                    if (!Directory.Exists(tempDirectory))
                    {
                        DirectoryInfo di = Directory.CreateDirectory(tempDirectory);
                    }
                    else
                    {
                        Directory.Delete(tempDirectory, true);
                        DirectoryInfo di = Directory.CreateDirectory(tempDirectory);
                    }
                }
                catch
                {
                    
                }

                // The separator is appended even if creation failed, because the catch above
                // swallows errors.
                tempDirectory += @"\";

            }
            catch
            {

            }


            // The tree and licences load even when folder setup fails.
            LoadIncrementalUpdateBrowseTree();
            RegisterLicenses();

        }
    }
}
