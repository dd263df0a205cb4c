/*
 * Runs the main form's menu actions and the serial exchange with the device. The send, receive and
 * event-log menu handlers switch the visible panel, open the port through InitSchnittstelle, write
 * a command and arm Timer_Abort and Timer_Send. The reply arrives later in OnScan on the port's
 * event thread. OnScan gathers chunks into Parameter_Package until "FIN\r\n" appears, then acts on
 * the shared flags PARAMETER_FLAG, HISTORY_FLAG, verify and checkVersion, and marshals form
 * updates to Hauptform. A loaded event log can be exported as a two-page PDF, and default
 * parameters can be loaded from a startup file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace CDMR_NEU_Kommunikation
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds a two-page PDF from entries 0–99 of Ereignisse, 50 per page, then asks for a
		/// path, saves the file and opens it. This needs Ereignisspeicher_Loaded; without it only
		/// an error message is shown. Ereignisse must hold at least 100 entries or the indexing
		/// throws.
		/// </summary>
		private void druckenEreignisspeicherToolStripMenuItem_Click(object sender, EventArgs e)
		{
            if (Ereignisspeicher_Loaded)
            {
                PdfDocument document = new PdfDocument();

                document.Info.Title = Properties.Resources.eventLogTitle;
                PdfPage page = document.AddPage();
                // page keeps referring to this first page, and its width is reused to centre the
                // titles on the second page as well.
                XGraphics gfx = XGraphics.FromPdfPage(page);

                // Konfiguration des PDF Dokuments & Speichern

                //Titel

                XFont fontTitle = new XFont("Verdana", 16, XFontStyle.Bold);

                gfx.DrawString(Properties.Resources.eventLogTitle, fontTitle, XBrushes.Black,
                    new XRect(0, 20, page.Width, 70), XStringFormats.Center);
                //Rahmen

                System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Brushes.Black, 1.4F);

                // A frame from (45,70) to (549,800) in points; the header rows, headline and event
                // rows are all placed inside it.
                gfx.DrawLine(myPen, 45, 70, 45, 800);
                gfx.DrawLine(myPen, 549, 70, 549, 800);
                gfx.DrawLine(myPen, 45, 70, 549, 70);
                gfx.DrawLine(myPen, 45, 800, 549, 800);


                //Oberer Bereich
                XFont f = new XFont("Verdana", 10, XFontStyle.Regular);

                myPen = new System.Drawing.Pen(System.Drawing.Brushes.Black, 1.4F);

                // Three tab stops split each header row into four columns: label, value, label and
                // a dotted field to fill in by hand.
                float[] tabStops = new float[] { 100f, 235f, 60f };

                XStringFormat format = XStringFormats.Default;
                format.SetTabStops(0f, tabStops);
                format.Alignment = XStringAlignment.Near;
                format.LineAlignment = XLineAlignment.BaseLine;

                // The header rows sit 15 points apart, at y 75, 90 and 105, with the baseline
                // alignment set above.
                gfx.DrawString($"{Properties.Resources.date}\t{DateTime.Now.ToString("dd.MM.yyyy")}\t{Properties.Resources.facility}\t.........................."
                    , f, XBrushes.Black, new XRect(50, 75, 0, 0), format);
                gfx.DrawString($"{Properties.Resources.time}\t{DateTime.Now.ToString("HH:mm:ss")}\t{Properties.Resources.cabinet}\t.........................."
                    , f, XBrushes.Black, new XRect(50, 90, 0, 0), format);
                // A null Serial_Number prints as a dotted placeholder, so the sheet can still be
                // filled in by hand.
                gfx.DrawString($"{Properties.Resources.serialNumber}\t{(Serial_Number == null ? "................" : Serial_Number)}\t{"................"}\t.........................."
                    , f, XBrushes.Black, new XRect(50, 105, 0, 0), format);

                gfx.DrawLine(myPen, 45, 120, 549, 120);

                XFont fontHeadline = new XFont("Verdana", 13, XFontStyle.Bold);


                gfx.DrawString(Properties.Resources.eventLogEvents, fontHeadline, XBrushes.Black,
                new XRect(0, 125, page.Width, 15), XStringFormats.Center);

                gfx.DrawLine(myPen, 45, 145, 549, 145);

                f = new XFont("Verdana", 10, XFontStyle.Regular);

                // Six tab stops for the event rows, so each entry of Ereignisse lines up in
                // columns only if it contains tab characters.
                tabStops = new float[] { 180f, 35f, 70f, 60f, 50f, 50f };

                format.SetTabStops(0f, tabStops);

                // Rows start at y 149 and are 13 points apart, so the 50th row lands at 149 + 49 ×
                // 13 = 786, just above the frame line at 800.
                int eventOffset = 149;
                for (int i = 0; i < 50; i++)
                {
                    gfx.DrawString(Ereignisse[i]
                    , f, XBrushes.Black, new XRect(50, eventOffset, 0, 0), format);
                    eventOffset += 13;
                }


                // The page footer goes at y 805, below the bottom frame line.
                gfx.DrawString(Properties.Resources.eventLogPage1, f, XBrushes.Black,
                    new XRect(0, 805, page.Width, 15), XStringFormats.Center);

                // The second page repeats the first page's frame, header and headline; only the
                // event range and the footer differ.
                gfx = XGraphics.FromPdfPage(document.AddPage());

                fontTitle = new XFont("Verdana", 16, XFontStyle.Bold);

                gfx.DrawString(Properties.Resources.eventLogTitle, fontTitle, XBrushes.Black,
                    new XRect(0, 20, page.Width, 70), XStringFormats.Center);

                myPen = new System.Drawing.Pen(System.Drawing.Brushes.Black, 1.4F);

                gfx.DrawLine(myPen, 45, 70, 45, 800);
                gfx.DrawLine(myPen, 549, 70, 549, 800);
                gfx.DrawLine(myPen, 45, 70, 549, 70);
                gfx.DrawLine(myPen, 45, 800, 549, 800);

                f = new XFont("Verdana", 10, XFontStyle.Regular);

                myPen = new System.Drawing.Pen(System.Drawing.Brushes.Black, 1.4F);

                tabStops = new float[] { 100f, 235f, 60f };

                format = XStringFormats.Default;
                format.SetTabStops(0f, tabStops);
                format.Alignment = XStringAlignment.Near;
                format.LineAlignment = XLineAlignment.BaseLine;

                gfx.DrawString($"{Properties.Resources.date}\t{DateTime.Now.ToString("dd.MM.yyyy")}\t{Properties.Resources.facility}\t.........................."
                    , f, XBrushes.Black, new XRect(50, 75, 0, 0), format);
                gfx.DrawString($"{Properties.Resources.time}\t{DateTime.Now.ToString("HH:mm:ss")}\t{Properties.Resources.cabinet}\t.........................."
                    , f, XBrushes.Black, new XRect(50, 90, 0, 0), format);
                gfx.DrawString($"{Properties.Resources.serialNumber}\t{(Serial_Number == null ? "................" : Serial_Number)}\t{"................"}\t.........................."
                    , f, XBrushes.Black, new XRect(50, 105, 0, 0), format);

                gfx.DrawLine(myPen, 45, 120, 549, 120);

                fontHeadline = new XFont("Verdana", 13, XFontStyle.Bold);


                gfx.DrawString(Properties.Resources.eventLogEvents, fontHeadline, XBrushes.Black,
                new XRect(0, 125, page.Width, 15), XStringFormats.Center);

                gfx.DrawLine(myPen, 45, 145, 549, 145);

                f = new XFont("Verdana", 10, XFontStyle.Regular);

                tabStops = new float[] { 180f, 35f, 70f, 60f, 50f, 50f };

                format.SetTabStops(0f, tabStops);

                eventOffset = 149;
                // The second page takes entries 50–99, again starting at y 149.
                for (int i = 50; i < 100; i++)
                {
                    gfx.DrawString(Ereignisse[i]
                    , f, XBrushes.Black, new XRect(50, eventOffset, 0, 0), format);
                    eventOffset += 13;
                }

                gfx.DrawString(Properties.Resources.eventLogPage2, f, XBrushes.Black,
                    new XRect(0, 805, page.Width, 15), XStringFormats.Center);

                // Speicherort:
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = Properties.Resources.pdfFilter;
                dialog.Title = Properties.Resources.saveEventLogDialogTitle;
                // Serial_Number is appended to the default name; if it is null, the concatenation
                // just yields the resource name followed by ".pdf".
                dialog.FileName = Properties.Resources.saveEventLogDefaultFileName + Serial_Number + ".pdf";
                dialog.InitialDirectory = getSpeicherpfad();
                DialogResult result = dialog.ShowDialog();

                try
                {
                    // The file is saved only when the dialog was confirmed and a name is present;
                    // Process.Start then opens it with the program registered for PDF files.
                    if (dialog.FileName != "" && result == DialogResult.OK)
                    {
                        string fileName = dialog.FileName;

                        document.Save(fileName);
                        System.Diagnostics.Process.Start(fileName);
                    }
                }
                catch (Exception)
                {
                    // Any failure while saving or opening ends up here; the dialog is disposed
                    // afterwards in either case.
                    MessageBox.Show(Properties.Resources.saveEventLogSavingError);
                }
                dialog.Dispose();
            }
            else
            {
                MessageBox.Show(Properties.Resources.saveEventLogError);
            }
        }

        /// <summary>
        /// Programm schließen
        /// </summary>
        private void beendenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Parameter senden
		/// </summary>
		private void parameterSendenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The field at PVerschiebung + 10 becomes "0000" when it is "0", "0000" or empty.
			// PVerschiebung is 0 or 2 depending on the layout OnScan detected, so with the newer
			// layout this is index 12.
			if (Parameter[PVerschiebung + 10] == "0" || Parameter[PVerschiebung + 10] == "0000" || Parameter[PVerschiebung + 10] == "")
			{
				Parameter[PVerschiebung + 10] = "0000";
			}
		
			// Marks the port item red while the exchange is pending; BeginInvoke only queues the
			// change.
			Hauptform.BeginInvoke(new MethodInvoker(
				() =>
				{
					comportToolStripMenuItem.BackColor = Color.Red;
				}));

			// Switches to the parameter panel through that item's click handler.
			parametrierungToolStripMenuItem.PerformClick();

            // Goes on only if a real port was chosen, meaning the menu text differs from the
            // placeholder; otherwise the red mark is reset to black.
            if (comportToolStripMenuItem.Text.Trim() != Properties.Resources.chooseComPortMenuItem.Trim())
            {
                // While checkVersion is set, OnScan only reads the layout and serial from the
                // reply and then clears the flag, without filling the form or verifying.
                checkVersion = true;

                int expired = 0;

                ReceiveParameter();

                // Polls for up to 5 × 200 ms = 1 s until OnScan clears checkVersion. This blocks
                // the UI thread for that time.
                do
                {
                    Thread.Sleep(200);
                    expired++;
                }
                while ((expired < 5) && checkVersion);

                // A failed open leaves Schnittstelle null; InitSchnittstelle has already shown the
                // error.
                if (Schnittstelle == null) return;

                // If the flag is still set, no complete reply arrived within the wait, so the send
                // is abandoned.
                if (checkVersion)
                {
                    checkVersion = false;
                    string caption = Properties.Resources.error + ": " + Schnittstelle.PortName;

                    MessageBox.Show(Properties.Resources.errorMsgPortIsBusy, caption,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                // Form values are copied and sent only after the version reply has been parsed.
                // SendParameter keeps the sent package in Parameter_Verfiy so OnScan can compare
                // it with the device's read-back.
                CopyParameterFromForm();
                SendParameter();

                // Blocks further send and receive actions until Timer_Send ticks, re-enables the
                // item and stops itself.
                senden_empfangenToolStripMenuItem.Enabled = false;
                Timer_Send.Enabled = true;
            }
            else
            {
                Hauptform.BeginInvoke(new MethodInvoker(
                () =>
                {
                    comportToolStripMenuItem.BackColor = Color.Black;
                }));
            }
		}

        /// <summary>
        /// Parameter empfangen
        /// </summary>
        private void parameterEmpfangenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Hauptform.BeginInvoke(new MethodInvoker(
				() =>
				{
					comportToolStripMenuItem.BackColor = Color.Red;
				}));

			parametrierungToolStripMenuItem.PerformClick();
			if (comportToolStripMenuItem.Text.Trim() != Properties.Resources.chooseComPortMenuItem.Trim())
			{
				// Form values are copied before the request is written; the reply then overwrites
				// Parameter and refills the form in OnScan.
				CopyParameterFromForm();
				ReceiveParameter();
				senden_empfangenToolStripMenuItem.Enabled = false;
				Timer_Send.Enabled = true;
			}
			else
			{
				Hauptform.BeginInvoke(new MethodInvoker(
				() =>
				{
					comportToolStripMenuItem.BackColor = Color.Black;
				}));
			}
		}

        /// <summary>
        /// Ereignisspeicher empfangen
        /// </summary>
        private void ereignisspeicherEmpfangenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Hauptform.BeginInvoke(new MethodInvoker(
				() =>
				{
					comportToolStripMenuItem.BackColor = Color.Red;
				}));
			// Shows the event-log panel before requesting the history, which OnScan hands to
			// InsertHistory.
			ereignisspeicherToolStripMenuItem.PerformClick();
			if (comportToolStripMenuItem.Text.Trim() != Properties.Resources.chooseComPortMenuItem.Trim())
			{
				ReceiveHistory();
				senden_empfangenToolStripMenuItem.Enabled = false;
				Timer_Send.Enabled = true;
			}
			else
			{
				Hauptform.BeginInvoke(new MethodInvoker(
				() =>
				{
					comportToolStripMenuItem.BackColor = Color.Black;
				}));
			}
		}

		/// <summary>
		/// Senden_Menu
		/// </summary>
		private void comportToolStripMenuItem_DropDownOpening(object sender, System.EventArgs e)
		{
			// The port list is rebuilt each time the dropdown opens and emptied again when it
			// closes.
			AddCOMPORTS();
		}

		private void comportToolStripMenuItem_DropDownClosed(object sender, System.EventArgs e)
		{
			comportToolStripMenuItem.DropDownItems.Clear();   
		}

		//Switch Tabs
		private void parametrierungToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// ResetTooltipColor clears both tab items first, so only the chosen one ends up black
			// on white.
			ParameterPanel();
			ResetTooltipColor();
			parametrierungToolStripMenuItem.BackColor = Color.Black;
			parametrierungToolStripMenuItem.ForeColor = Color.White;
		}

		//Switch Tabs
		private void ereignisspeicherToolStripMenuItem_Click(object sender, EventArgs e)
		{
			EreignisPanel();
			ResetTooltipColor();
			ereignisspeicherToolStripMenuItem.BackColor = Color.Black;
			ereignisspeicherToolStripMenuItem.ForeColor = Color.White;
		}

		//Panel Navigation
		private void HideAllPanels()
		{
			// All three panels are hidden; only panel1 and panel2 are selected from here.
			panel1.Visible = false;
			panel2.Visible = false;
			panel3.Visible = false;
		}

		//Panel Navigation
		private void ParameterPanel()
		{
			// Switches panels only when panel1 is not visible yet.
			if (panel1.Visible == false)
			{
				HideAllPanels();
				panel1.Visible=true;
			}

			// The mouse-wheel handler is called directly with null arguments, so it has to cope
			// with a null sender and null event args.
			panel1_MouseWheel(null, null);
		}

		//Panel Navigation
		private void EreignisPanel()
		{
			if (panel2.Visible == false)
			{
				HideAllPanels();
				panel2.Visible = true;
			}
		}

		/// <summary>
		/// ResetTooltipColor
		/// </summary>
		private void ResetTooltipColor()
		{
			// FromName("Control") gives the system Control colour, the usual menu background.
			parametrierungToolStripMenuItem.BackColor = System.Drawing.Color.FromName("Control");
			parametrierungToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			ereignisspeicherToolStripMenuItem.BackColor = System.Drawing.Color.FromName("Control");
			ereignisspeicherToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
		}

		/// <summary>
		/// Timer_Abort_Tick
		/// </summary>
		private void Timer_Abort_Tick(object sender, System.EventArgs e)
		{
			// Fires when no "FIN" reply came back before the timer ran out, since OnScan stops
			// Timer_Abort on a completed reply. It writes "U\r", waits 200 ms, marks the port red
			// and stops itself.
			Schnittstelle.Write("U\r");
			Thread.Sleep(200);
			Hauptform.Invoke(new MethodInvoker(
				() =>

				{
					comportToolStripMenuItem.BackColor = Color.Red;
				}
				));
			Timer_Abort.Enabled = false;
		}

		/// <summary>
		/// Timer_Send_Tick
		/// </summary>	
		private void Timer_Send_Tick(object sender, System.EventArgs e)
		{
			// Ends the lockout set by the menu handlers.
			senden_empfangenToolStripMenuItem.Enabled = true;
			Timer_Send.Enabled = false;
		}

		/// <summary>
		/// Schnittstelle wieder Initialisieren
		/// </summary>
		private void InitSchnittstelle(bool forVersionCheckOnly = false)
		{
            // Buffers are emptied and the port closed before reopening, so each command starts
            // without leftover bytes from an earlier exchange.
            if (Schnittstelle != null)
            {
                Schnittstelle.DiscardOutBuffer();
                Schnittstelle.DiscardInBuffer();

                if (Schnittstelle.IsOpen) Schnittstelle.Close();
            }

            // A port object is created on first use (boot) or after a failed open set it to null.
            // It is 57600 baud, 8N1, with RTS enabled. OnScan is attached only when the object is
            // created, so each instance has one handler.
            if (boot || Schnittstelle == null)
            {
                Schnittstelle = new System.IO.Ports.SerialPort
                (comportToolStripMenuItem.Text.Trim(), 57600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One)
                {
                    RtsEnable = true
                };

                Schnittstelle.DataReceived += new SerialDataReceivedEventHandler(OnScan);

                boot = false;
            }

            // A changed port name is applied to the existing object here. This works because the
            // port was closed above, and SerialPort refuses a new PortName while open.
            if (port_changed && !boot)
            {
                Schnittstelle.PortName = comportToolStripMenuItem.Text.Trim();
                port_changed = false;
            }

            try
            {
                // If the open fails, Schnittstelle is set to null. Callers check for that and
                // return, and the next call builds a fresh instance.
                Schnittstelle.Open();
            }
            catch
            {
                string caption = Properties.Resources.error + ": " + Schnittstelle.PortName;
                Schnittstelle = null;

                MessageBox.Show(Properties.Resources.errorMsgPortIsBusy, caption,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

		/// <summary>
		/// SendParameter
		/// </summary>		
		private void SendParameter()
		{
			InitSchnittstelle(false);
			if(Schnittstelle == null)
			{
				return;
			}
			// Parameter_Verfiy holds the package without the "N\r" suffix. verify = true makes
			// OnScan compare the device's reply with it, and reset_array = 1 makes the first reply
			// chunk start a new buffer.
			Parameter_Verfiy = Parameter_Package;
			verify = true;
			reset_array = 1;
			Schnittstelle.Write(Parameter_Verfiy + "N\r");
			// Timer_Abort stays armed until OnScan sees "FIN\r\n".
			Timer_Abort.Enabled = true;
			PARAMETER_FLAG = true;
		}

		/// <summary>
		/// ReceiveParameter
		/// </summary>
		private void ReceiveParameter()
		{
			InitSchnittstelle();
			if(Schnittstelle == null)
			{
				return;
			}
			reset_array = 1;
			// Requests the parameters; PARAMETER_FLAG sends the completed reply to the parameter
			// branch of OnScan.
			Schnittstelle.Write("P\r");
			Timer_Abort.Enabled = true;
			PARAMETER_FLAG = true;
		}

        /// <summary>
        /// ReceiveHistory
        /// </summary>
        private void ReceiveHistory()
		{
			InitSchnittstelle();
			if(Schnittstelle == null)
			{
				return;
			}
			reset_array = 1;
			// Requests the event log; HISTORY_FLAG sends the completed reply to the history branch
			// of OnScan.
			Schnittstelle.Write("E\r");
			Timer_Abort.Enabled = true;
			HISTORY_FLAG = true;
		}

		/// <summary>
		/// OnScan
		/// </summary>
		private void OnScan(object sender, SerialDataReceivedEventArgs args)
		{
			// SerialPort raises this on its own worker thread. Every byte available at the moment
			// is read into a 2000-byte buffer, and one reply can span several calls.
			if(args.EventType != SerialData.Eof)
			{
				int zaehler = 0;
				byte[] BufferArray = new byte[2000];

                do
                {
                    BufferArray[zaehler] = (byte)Schnittstelle.ReadByte();
                    zaehler++;
                }

                while (Schnittstelle.BytesToRead > 0);

                // reset_array is 1 for the first chunk of a reply, set by the commands and again
                // after each "FIN". Otherwise the chunk is appended: for example "1;2" then
                // "3FIN\r\n" gives "1;23FIN\r\n".
                if (reset_array == 1)
                {
                    Parameter_Package = System.Text.Encoding.Default.GetString(BufferArray, 0, zaehler);
                }
                else
                {
                    Parameter_Package = Parameter_Package + System.Text.Encoding.Default.GetString(BufferArray, 0, zaehler);
                }

                // A reply counts as complete only once the terminator has arrived; until then the
                // chunks keep accumulating.
                if (Parameter_Package.Contains("FIN\r\n"))
				{
					reset_array = 1;
					Timer_Abort.Enabled = false;

					//Errors
					if (Parameter_Package.Contains("Error:"))
					{
						// The error reply is a ';' list. Only "CodeWrong" produces a message, and
						// any other entry is ignored. It ends the command, so its flags are cleared
						// and the next reply is not taken as this command's read-back.
						Parameter_Package = Parameter_Package.Replace("Error:", "").Replace("\0", "").Replace("FIN\r\n", "");
						Par_err = Parameter_Package.Split(';');
						verify = false;
						PARAMETER_FLAG = false;
						HISTORY_FLAG = false;
						for (int i = 0; i < Par_err.GetLength(0); i++)
						{
							if (Par_err[i] == "CodeWrong")
							{
								MessageBox.Show(Properties.Resources.errorMsgCodeWrong);
							}
						}
						return;
					}

					//Parameter
					if (PARAMETER_FLAG == true & HISTORY_FLAG == false)
					{
						Parameter_Package = Parameter_Package.Replace("\0", "").Replace("FIN\r\n", "");
						Parameter = Parameter_Package.Split(';');

                        //check version
                        if (Parameter[0].Equals("0") || Parameter[0].Equals("1"))
                        {
                            // A first field of "0" or "1" marks the layout with 71 fields and the
                            // serial at index 70. Any other value means two leading fields
                            // (number, serial) shift every index by 2, giving 73 fields. For
                            // example, "0;…" gives PVerschiebung 0, and "X;SN;…" gives
                            // PVerschiebung 2 with the serial "SN".
                            isNewVersion = false;
                            PVerschiebung = 0;
                            PARAMETER_MAX = 71;
                        }
                        else
                        {
                            isNewVersion = true;
                            PVerschiebung = 2;
                            PARAMETER_MAX = 73;
                        }

						// A reply shorter than PARAMETER_MAX is replaced by an array of nulls of
						// that length, so later indexing cannot go out of range, but Serial_Number
						// and the form fields become null.
						if (Parameter.Length < (PARAMETER_MAX))
						{
							Parameter = new string[PARAMETER_MAX];
						}

						if (isNewVersion)
						{
                            GeraetPKNummer = Parameter[0];
                            Serial_Number = Parameter[1];
						}
						else
						{
							Serial_Number = Parameter[PVerschiebung + 70];
						}

						// During the version check, only the flag is cleared here; this ends the
						// wait loop in the send handler.
						if (!checkVersion)
						{
							Hauptform.Invoke(new MethodInvoker(
								() =>
								{
									textBox_SN.Text = Serial_Number;
								}));
							if (verify == true)
							{
								// The read-back, stripped of NULs and "FIN", must equal the sent
								// package exactly. The device then gets "V\r" and the port turns
								// green; any difference sends "U\r" and turns it red.
								if (Parameter_Package == Parameter_Verfiy)
								{
									Schnittstelle.Write("V\r");
									Thread.Sleep(200);
									Hauptform.Invoke(new MethodInvoker(
									() =>
									{
										comportToolStripMenuItem.BackColor = Color.Green;
									}));
								}
								else
								{
									Schnittstelle.Write("U\r");
									Thread.Sleep(200);
									Hauptform.Invoke(new MethodInvoker(
									() =>
									{
										comportToolStripMenuItem.BackColor = Color.Red;
									}));
								}
								PARAMETER_FLAG = false;
								verify = false;
							}
							else
							{

								// A plain receive fills the form on the UI thread and marks the
								// parameters as loaded.
								Hauptform.Invoke(new MethodInvoker(
									() =>
									{
										InsertParameterIntoForm(false);
									}));

								PARAMETER_FLAG = false;
								Parameter_Loaded = true;
							}
						}else
						{
							checkVersion = false;
						}
					}else if (HISTORY_FLAG == true && !checkVersion)
					{

						// Ereignisspeicher
						Parameter_Package = Parameter_Package.Replace("FIN\r\n", "");
						// The log is handed over only as exactly 1800 bytes after removing
						// "FIN\r\n", and only when called off the UI thread. Otherwise
						// Ereignisspeicher_Loaded stays as it was.
						BufferArray = System.Text.Encoding.Default.GetBytes(Parameter_Package);

						if (Hauptform.InvokeRequired & BufferArray.Length == 1800)
						{
							Hauptform.Invoke(new MethodInvoker(
								() =>
								{
									InsertHistory(BufferArray);
									Ereignisspeicher_Loaded = true;
								}));
						}
						HISTORY_FLAG = false;
						Hauptform.Invoke(new MethodInvoker(
                            () =>
                            {
                                comportToolStripMenuItem.BackColor = Color.Green;
                            }));
					}
				}
				else
				{
					// No terminator yet, so the next chunk is appended instead of replacing the
					// buffer.
					reset_array = 0;
				}
			}
		}

		//Init functions
		private void InsertEmptyParameter()
		{
            // Sets default selections for every combo box; the rated-voltage list is rebuilt with
            // two entries and 230 V selected.
            cb_messung.SelectedIndex = 1;

            cb_rueckmeldekontakte.SelectedIndex = 2;

            cb_sprache.SelectedIndex = 1;

            cb_zuschaltlogik.SelectedIndex = 1;

            cb_kurzzeitunterbrechung.SelectedIndex = 1;

            cb_inselnetz_aussenleiter.SelectedIndex = 1;

            cb_drehrichtung.SelectedIndex = 1;

            cb_nennspannung.Items.Clear();
            cb_nennspannung.Items.Insert(0, Properties.Resources.cb_57V);
            cb_nennspannung.Items.Insert(1, Properties.Resources.cb_230V);
            cb_nennspannung.SelectedIndex = 1; //230V

            Code.Text = "0000";

            cb_blockade.SelectedIndex = 0;

            cb_upp.SelectedIndex = 1;

            cb_up.SelectedIndex = 1;

            cb_umm.SelectedIndex = 1;

            cb_um.SelectedIndex = 1;

            cb_up10.SelectedIndex = 1;

            cb_fpp.SelectedIndex = 1;

            cb_fp.SelectedIndex = 1;

            cb_fmm.SelectedIndex = 1;

            cb_fm.SelectedIndex = 1;

            cb_dfdt.SelectedIndex = 1;

            cb_vk.SelectedIndex = 1;

            cb_vk_sensitivity.SelectedIndex = 0;
        }

		private void InsertStandardParameter()
		{
			// block_insert_event stays set for the whole load. The catch below swallows every
			// exception, so the flag is always cleared at the end.
			block_insert_event = true;

			// The startup file is looked up relative to the application's base directory, not the
			// working directory.
			string Startup_file = System.AppDomain.CurrentDomain.BaseDirectory + Startup;

			try
			{
				// The defaults are set first, so if the file is missing or unreadable, the form
				// keeps them and the exception is swallowed.
				InsertEmptyParameter();

				System.IO.StreamReader myFile_Startup = new StreamReader(Startup_file);
				Parameter_Package = "";

				while(!myFile_Startup.EndOfStream)
				{
					// Lines are joined with no separator, so "a;b" followed by "c" becomes "a;bc";
					// each field has to be ';'-terminated across line ends.
					Parameter_Package = Parameter_Package + myFile_Startup.ReadLine();
				}

				myFile_Startup.Close();

				Parameter = Parameter_Package.Split(';');

                //check version
                if (Parameter[0].Equals("0") || Parameter[0].Equals("1"))
                {
                    isNewVersion = false;
                    PVerschiebung = 0;
                    PARAMETER_MAX = 71;
                }
                else
                {
                    isNewVersion = true;
                    PARAMETER_MAX = 73;
                    PVerschiebung = 2;
                    // With the newer layout, the leading number goes into GeraetPKNummer_inDatei,
                    // apart from the device's GeraetPKNummer, and the serial is taken from the
                    // file. The older layout leaves Serial_Number unchanged here.
                    GeraetPKNummer_inDatei = Parameter[0];
                    Serial_Number = Parameter[1];
                }

                InsertParameterIntoForm(true);
                Parameter_Loaded = true;
			}catch(Exception)
			{
			}

			block_insert_event = false;
		}
	}
}
