/*
 * Shows a print dialog for an IPrintable and prints its document once the user picks settings that
 * leave a usable page. After each OK it builds PageSettings from the chosen printer and warns if
 * the printable area, or the area inside the margins, is empty. The user's answer to that warning
 * either reopens the dialog or stops the process. With valid settings it asks the printable for a
 * PrintDocument, then either prints it or reports that there is nothing to print, and returns.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using Aras.Client.Controls;
using Aras.Diagnostics;
using System.Globalization;
using System.Drawing.Printing;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Aras.Printing {
	[Guid("354985F9-FA43-40ad-8DC0-9219474DC66B")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class PrintManager:IPrintManagerComIncoming {
		public void ShowPrintDialog(IPrintable printable, System.String documentName) {
			try {
				using(PrintDialog pd = new PrintDialog()) {
                    pd.AllowSelection = false;
                    pd.AllowSomePages = false;
                    pd.ShowHelp = false;
                    pd.ShowNetwork = true;

                    //to avoid 'no default printer' exception
                    if (pd.PrinterSettings == null)
                    {
                        pd.PrinterSettings = new PrinterSettings();
                    }

					// The loop repeats only after the user confirms a warning with OK. Cancel in
					// the print dialog ends it.
					while(pd.ShowDialog() == DialogResult.OK) {
						PageSettings pageSettings = new PageSettings(pd.PrinterSettings);
						RectangleF pageBounds = pageSettings.PrintableArea;
						// Bounds and margins are in hundredths of an inch. An 850 by 1100 page
						// with margins of 100 gives a margin box at (100, 100) sized 650 by 900.
						RectangleF marginBounds = new RectangleF(pageSettings.Bounds.Left + pageSettings.Margins.Left, pageSettings.Bounds.Top + pageSettings.Margins.Top, pageSettings.Bounds.Width - pageSettings.Margins.Left - pageSettings.Margins.Right, pageSettings.Bounds.Height - pageSettings.Margins.Top - pageSettings.Margins.Bottom);
						String message = null;
						if(pageBounds.Width <= 0 || pageBounds.Height <= 0) {
							message = UtilsResourceManager.GetString("PrintableAreaIsEmpty");
						} else if(marginBounds.Width <= 0 || marginBounds.Height <= 0) {
							message = UtilsResourceManager.GetString("MarginsAreTooWide");
						}
						MessageBoxOptions msgOptions = 0;
						// Right-to-left UI cultures get right-aligned, right-to-left message
						// boxes.
						if(System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft) {
							msgOptions = MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading;
						}
						if(message != null) {
							// OK on the warning reopens the print dialog, and Cancel returns
							// without printing.
							if(MessageBox.Show(message
							, UtilsResourceManager.GetString("PrintDialog")
							, MessageBoxButtons.OKCancel
							, MessageBoxIcon.Asterisk
							, MessageBoxDefaultButton.Button1
							, msgOptions
							) != DialogResult.OK) return;
						} else {
							PrintDocument printDocument = printable.GetPrintDocument(pageSettings);
							if(printDocument == null) {
								MessageBox.Show(UtilsResourceManager.GetString("NothingToPrint")
								, UtilsResourceManager.GetString("PrintDialog")
								, MessageBoxButtons.OK
								, MessageBoxIcon.Exclamation
								, MessageBoxDefaultButton.Button1
								, msgOptions
								);
							} else {
								// A blank name keeps whatever name the printable's document
								// already has.
								if(documentName != null && documentName.Trim().Length > 0) {
									printDocument.DocumentName = documentName;
								}
								printDocument.Print();
							}
							// Returns after a single attempt, whether or not there was a document.
							return;
						}
					}
				}
			}
			catch(System.Exception ex) {
				UnhandledErrorHandler.HandleException(ex);
				throw;
			}
		}
	}
}
#pragma warning restore 1591
