using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using Aspose.Email.Storage.Pst;
using Aspose.Email;
using System.Reflection;
using System.Linq;

/// <summary>
/// Namespace de nível superior com o nome do produto
/// </summary>
namespace DOCXMigrator
{
	/// <summary>
	/// janela principal do aplicativo
	/// </summary>
	public partial class MainWindow : System.Windows.Forms.Form
	{
		#region EXIT SUPPORT
		// Método para mostrar uma mensagem de janela em uma instância thread-safe
		private DialogResult ShowCustomWindow(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			// Primeiro, garante que a execução ocorra na thread da UI principal
			if (this.InvokeRequired)
			{
				// Se estiver em uma thread secundária (como a que faz a migração),
				// re-execute este mesmo método na thread da UI e aguarde o resultado
				return (DialogResult)this.Invoke(new Func<DialogResult>(() => 
					MessageBox.Show(this, message, title, buttons, icon)
				));
			}
			else
			{
				// Se já estiver na thread certa, apenas mostra a mensagem diretamente
				return MessageBox.Show(this, message, title, buttons, icon);
			}
		}
		#endregion

		// Altera o estado dos botões e barras de progresso para "Concluído"
		private void SetFormStatus()
		{
			try
			{
				if(!activationNoteContainer.InvokeRequired)
				{
					// Botão "Convert"
					convertButton.Enabled = true;
					
					// Barra de progresso e animação
					licenseActivationProgressBar.Visible = false;
					subscribeProgressBar.Visible = false; 

					convertButton.Text = StringResources.StrConvert;
					m_bCancelConversion = false;
					
					// Habilita os controles de entrada
					formatComboBox.Enabled = true;
					iTotalConversions = 0;
					attachmentFileName.Enabled = true;
					deleteLicenseEmailButton.Enabled = true;
					attachmentFileName.Text = string.Empty;
				}
				else
				{
					MethodInvoker thrInvoke = new MethodInvoker(SetFormStatus);
					this.Invoke(thrInvoke, new object[]{});
				}
			}
			catch{}
		}

		/// <summary> 
		/// evento de clique para escolher o destino da conversão
		/// </summary>
		private void deleteLicenseEmailButton_Click(object sender, System.EventArgs e)
		{
			if (preferredFormatIndex != 0
				|| (activateLicenseCheckbox.Checked && activateLicenseCheckbox.Visible)
				|| (activateLicenseCheckbox.Checked && activateLicenseCheckbox.Visible))
			{
				FolderBrowserDialog dlg = folderBrowserDialog;
				if(dlg.ShowDialog() == DialogResult.OK)
				{
					DateTime currentTime	= DateTime.Now;
					string	timeFormat		= "HHmmss";
					string	strCurTime		= currentTime.ToString(timeFormat);
					string folderWithTimeStamp = dlg.SelectedPath;
					folderWithTimeStamp = folderWithTimeStamp + StringResources.DirectorySeparatorChar + strCurTime;
					System.IO.Directory.CreateDirectory(folderWithTimeStamp);
					attachmentFileName.Text = folderWithTimeStamp;
					this.strOutputPath = StringResources.NoSender;
				}
			}
			else if (preferredFormatIndex == 0)
			{
				DateTime currentTime	= DateTime.Now;
				string	timeFormat		= "HHmmss";
				string	strCurTime		= currentTime.ToString(timeFormat);
				string	strFileName		= StringResources.OutlookPSTFile + strCurTime;

				selectPSTFile.FileName = strFileName;
				if(selectPSTFile.ShowDialog() == DialogResult.OK)
				{
					attachmentFileName.Text = selectPSTFile.FileName;
					this.strOutputPath = StringResources.UnidentifiedSender;
				}
			}
		}

		/// <summary>
		/// inicializa os valores padrão da janela e do arquivo de destino
		/// </summary>
		private bool InitializeSettings()
		{
			pdfConverterIndex = 0;
			pdfOptions.SelectedIndex = 0;
			formatComboBox.SelectedIndex = 0;
			preferredFormatIndex = 0;
			attachmentFileName.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			selectPSTFile.InitialDirectory = attachmentFileName.Text;
			strOutputPath = StringResources.UnidentifiedSender;

			string strCurTime = DateTime.Now.ToString(StringResources.DefaultFileTimeFormat);
			string strFileName = StringResources.DefaultPstFileName + strCurTime;
			selectPSTFile.FileName = strFileName;
			attachmentFileName.Text = attachmentFileName.Text + StringResources.PathSeparator + strFileName + StringResources.PstExtension;

			// remove os formatos de destino extras da lista
			if (!m_bShowAllFormats)
			{
				for (int i = 0; i < 7; i++)
				{
					formatComboBox.Items.RemoveAt(5);
				}
			}
			return true;
		}

		/// <summary>
		/// devolve o assunto da mensagem sem caracteres inválidos para nomes de arquivo
		/// </summary>
		private string GetSafeSubject(MailMessage mailMessage, int index, string folderName)
		{
			string strSubject = string.Empty;
			try
			{
				if (mailMessage.Subject.ToString().Length > 0)
				{
					strSubject = mailMessage.Subject.ToString();
					foreach (char invalidChar in new[] { ':', '*', '?', '>', '<', '|', '"', '\\', '/', '\t', '\n' })
					{
						strSubject = strSubject.Replace(invalidChar, '_');
					}
				}
			}
			catch
			{
			}
			return strSubject;
		}

		#region WORK PROCESS
		//-------------------------------------------------------------------------
		// migra todos os arquivos de origem para um único arquivo PST
		private void MigrateToPst()
		{
			try
			{
				string strLogDirectory = Path.GetDirectoryName(attachmentFileName.Text.Trim());
				StartErrorReport(strLogDirectory, StringResources.PstFormatName);
				createReportLine(string.Format(StringResources.FilesFoundFormat, srcPstFiles.Count));

				PersonalStorage pst = PersonalStorage.Create(attachmentFileName.Text.Trim(), FileFormatVersion.Unicode);
				pst.Store.ChangeDisplayName(selectPSTFile.FileName);
				int iSourceLength = strSourceDirectory.Length;

				for (int iFile = 0; iFile < srcPstFiles.Count; iFile++)
				{
					if (m_bCancelConversion)
					{
						createReportLine(StringResources.MigrationStoppedByUser);
						break;
					}
					if (m_bIsDemoVersion && iTotalConversions >= 5)
					{
						createReportLine(StringResources.MigrationLimitReached);
						break;
					}

					string strFilePath = srcPstFiles[iFile];
					string strFileName = string.Empty;
					int iIndex = strFilePath.LastIndexOf('\\');
					if (iIndex != -1)
					{
						strFileName = strFilePath.Substring(iIndex + 1);
						strPstFolder = strFilePath.Substring(0, iIndex);

						// abrevia o diretório para exibição
						string strDisplayDirectory = strPstFolder;
						if (strDisplayDirectory.Length > 40)
						{
							strDisplayDirectory = strDisplayDirectory.Remove(0, strDisplayDirectory.Length - 40);
							strDisplayDirectory = StringResources.Ellipsis + strDisplayDirectory;
						}
						strPstFolder = strDisplayDirectory;

						iIndex = strFileName.LastIndexOf('.');
						if (iIndex != -1)
							strFileName = strFileName.Substring(0, iIndex);
					}

					try
					{
						FolderInfo folder = null;
						string strRootName = string.Empty;
						iIndex = strSourceDirectory.LastIndexOf('\\');
						if (iIndex != -1)
						{
							strRootName = strSourceDirectory.Substring(iIndex + 1);
							try
							{
								folder = pst.CreatePredefinedFolder(strRootName, StandardIpmFolder.Inbox);
							}
							catch
							{
								folder = pst.GetPredefinedFolder(StandardIpmFolder.Inbox);
							}
						}
						else
						{
							folder = pst.CreatePredefinedFolder(StringResources.DefaultFolderName, StandardIpmFolder.Inbox);
						}

						// recria a estrutura de subpastas da origem
						string strRelativePath = strFilePath.Substring(iSourceLength + 1);
						iIndex = strSourceDirectory.LastIndexOf('\\');
						if (iIndex != -1)
						{
							while (true)
							{
								iIndex = strRelativePath.IndexOf('\\');
								if (iIndex == -1)
									break;

								string strSubFolderName = strRelativePath.Substring(0, iIndex);
								FolderInfo subFolder = folder.GetSubFolder(strSubFolderName);
								if (subFolder == null)
									folder = folder.AddSubFolder(strSubFolderName, StringResources.FolderContainerClass);
								else
									folder = subFolder;
								strRelativePath = strRelativePath.Remove(0, iIndex + 1);
							}
						}

						createReportLine(string.Format(StringResources.ProcessingFileFormat, iFile + 1, srcPstFiles.Count, strFileName));
						ReadFolderStructure(iFile, 0, folder, "", strFilePath, "");
					}
					catch (Exception ex)
					{
						WriteErrorEntry(strFilePath, StringResources.PstFormatName, ex.Message, "");
					}
				}
				pst.Dispose();

				string strMessage;
				if (m_bCancelConversion)
					strMessage = StringResources.MigrationCancelled;
				else
					strMessage = StringResources.MigrationCompleted;
				strMessage = strMessage + StringResources.OutputFileLabel + attachmentFileName.Text.Trim();

				string strOutputDirectory = string.Empty;
				int iSlash = attachmentFileName.Text.LastIndexOf('\\');
				if (iSlash != -1)
				{
					strOutputDirectory = attachmentFileName.Text.Remove(iSlash + 1);
				}

				SaveErrorReport(m_bCancelConversion);
				createReportLine(StringResources.ErrorLogLabel + strReportPath);
				SetFormStatus();
				TopMostMessageBox.Show(strMessage, title);
				if (m_bIsDemoVersion)
				{
					strMessage = StringResources.LimitedVersionMessage;
					TopMostMessageBox.Show(strMessage, title);
				}
				if (Directory.Exists(strOutputDirectory))
				{
					// Quoted and without a closing '\', the folder reaches Explorer as one argument.
					Process.Start(StringResources.FileExplorer, "\"" + strOutputDirectory.TrimEnd('\\') + "\"");
				}
				try
				{
					Process.Start(GetFileToOpen(attachmentFileName.Text.Trim()));
				}
				catch
				{
				}
			}
			catch (Exception ex)
			{
				WriteErrorEntry(StringResources.GeneralErrorSource, StringResources.PstFormatName, ex.Message, "");
				SaveErrorReport(true);
				ShowCustomWindow(ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				SetFormStatus();
			}
		}

		//-------------------------------------------------------------------------
		// inicia um novo relatório de erros da migração
		private void StartErrorReport(string strDestination, string strFormat)
		{
			reportText.Clear();
			iProcessedPsts = 0;
			iUnsupportedPsts = 0;

			string strTime = DateTime.Now.ToString(StringResources.ErrorLogTimeFormat);
			strReportPath = Path.Combine(strDestination, StringResources.ErrorLogPrefix + strTime + StringResources.ErrorLogExtension);

			reportText.AppendLine(StringResources.ReportSeparator);
			reportText.AppendLine(StringResources.ReportTitle);
			reportText.AppendLine(StringResources.ReportSeparator);
			reportText.AppendLine(string.Format(StringResources.ReportStartedFormat, DateTime.Now));
			reportText.AppendLine(StringResources.ReportFormatLabel + strFormat);
			reportText.AppendLine(StringResources.ReportDestinationLabel + strDestination);
			reportText.AppendLine(StringResources.ReportSeparator);
			reportText.AppendLine();
		}
        #endregion				
		#region ENCODING DETECTION
		private Encoding DetectEncodingFromFile(string filePath)
        {
            try
            {
                // Lê todos os bytes do arquivo
                byte[] fileBytes = File.ReadAllBytes(filePath);
                
                // Converte para string ASCII (que ignora caracteres altos) para buscar as tags
                string asciiContent = System.Text.Encoding.ASCII.GetString(fileBytes);

                // 1. Verifica os cabeçalhos HTML (o mais confiável)
                if (asciiContent.Contains("charset=windows-1252") || asciiContent.Contains("charset=Windows-1252"))
                {
                    return Encoding.GetEncoding(1252);
                }

                if (asciiContent.Contains("charset=iso-8859-1") || asciiContent.Contains("charset=ISO-8859-1"))
                {
                    return Encoding.GetEncoding(StringResources.LatinEncoding);
                }

                // 2. Verifica a declaração de charset UTF-8
                if (asciiContent.Contains("charset=utf-8") || asciiContent.Contains("charset=UTF-8"))
                {
                    return Encoding.UTF8;
                }

                // 3. Checa se há o BOM do UTF-8 (3 bytes específicos)
                if (fileBytes.Length >= 3 && fileBytes[0] == 0xEF && fileBytes[1] == 0xBB && fileBytes[2] == 0xBF)
                {
                    return Encoding.UTF8;
                }

                // Fallback: Assume Latin-1/Western-1252 como padrão para HTML malformado.
                return Encoding.GetEncoding(1252); 
            }
            catch
            {
                // Fallback em caso de erro de leitura do arquivo
                return Encoding.UTF8;
            }
        }
        #endregion
	}
}
