/*
 * Handles the join button, which also pauses and resumes a running encode. While ConversionStarted
 * is set it suspends the psFFMpeg process, while ConversionPaused is set it resumes it, and
 * otherwise it starts a join. A join asks frmOutputFormat for the extension and parameters, and
 * JoinArgsHelper builds a JoinArgs from the saved output settings. The join then runs a chain of
 * encoder stages; each stage calls CreateFFMpegProcess, sets psFFMpeg's arguments and runs
 * ffmpegWorker, pumping UI messages until it finishes. Later stages move JoinFile aside to a
 * working file and write a new JoinFile, and the finally block restores the UI, deletes the
 * working files and reports errstr unless the user stopped the run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VideoConverterExpert.Properties;
using App.Localization;

namespace VideoConverterExpert
{
	public partial class frmMain : CustomForm
	{
		#region Methods
		/// <summary>
		/// Every stage waits with Application.DoEvents, so a second click on this button can arrive
		/// here while a join is running. ConversionStarted then routes that click to the pause
		/// branch instead of starting a new join.
		/// </summary>
		public void tsbJoinVideos_Click(object sender, EventArgs e)
		{
			// These are defaults that the output format dialog replaces; a cancel returns before
			// they are used.
			string extension = ".mp4";
			string ffMpegParameters = " ";
			JoinArgs ja = null;

			if (ConversionStarted)
			{
				// HasExited throws on a process that the worker has not started yet or has already let go;
				// such a click is ignored.
				try
				{
					if (!psFFMpeg.HasExited)
					{
						// Pausing suspends the process and disables both timers, so elapsed time
						// and progress freeze until the next click resumes it.
						ProcessControl.SuspendProcess(psFFMpeg.Id);
						ConversionPaused = true;
						ConversionStarted = false;
						progressTimer.Enabled = false;

						if (frmProgress.Instance != null)
						{
							frmProgress.Instance.btnPause.Image = ImageResources.flash1;
							frmProgress.Instance.btnPause.Text = Localizer.Translate("Resume");
							frmProgress.Instance.timTime.Enabled = false;
						}
					}
				}
				catch { }
				return;
			}
			else if (ConversionPaused)
			{
				// The flags and the timer are restored before the process is resumed, mirroring
				// the pause branch, and the progress button switches back to Pause.
				ConversionStarted = true;
				ConversionPaused = false;
				progressTimer.Enabled = true;
				ProcessControl.ResumeProcess(psFFMpeg.Id);
				if (frmProgress.Instance != null)
				{
					frmProgress.Instance.btnPause.Image = ImageResources.media_pause;
					frmProgress.Instance.btnPause.Text = Localizer.Translate("Pause");
					frmProgress.Instance.timTime.Enabled = true;
				}
				return;
			}

			try
			{
				// State from any earlier run is reset here, and errstr starts empty because it
				// collects the final report. ConversionStarted is set before the dialog, so a
				// cancel still passes through the finally block, which clears the flag and
				// re-enables the controls.
				ConversionStopped = false;
				ConversionStarted = true;
				errstr = "";
				CompletedSecs = 0;

				using (frmOutputFormat f = new frmOutputFormat())
				{
					if (f.ShowDialog() == DialogResult.Cancel)
						return;
					extension = f.Extension;

					ffMpegParameters = f.FFMpegParameters + " " + Settings.Default.OFAdditionalParameters;
				}

				JoinArgsHelper jah = new JoinArgsHelper(videoTable);

				ja = GetJoinArgsFromSettings(jah, extension, ffMpegParameters);

				// A JoinFile of "-1" means the operation is skipped because of the output
				// filename. The finally block still runs after this return.
				if (ja.JoinFile == "-1")
				{
					Messages.Info("Operation Skipped because of Output Filename.");
					return;
				}

				if (!Directory.Exists(Path.GetDirectoryName(ja.JoinFile)))
				{
					try
					{
						Directory.CreateDirectory(Path.GetDirectoryName(ja.JoinFile));
					}
					catch
					{
						Messages.Info("Error. Could not create Output Join File Directory !");
						return;
					}
				}

				FirstOutputFile = ja.JoinFile;

				// An old file at the output path is deleted so that the later File.Exists checks
				// on JoinFile only see what this run's encoder wrote.
				if (File.Exists(FirstOutputFile))
				{
					File.Delete(FirstOutputFile);
				}

				progressTimer.Enabled = true;
				lblElapsedTime.Visible = true;

				SetControlsEnabled(false);

				frmProgress f2 = new frmProgress();
				f2.Show(this);
				f2.timTime.Enabled = true;
				// The bar runs from 0 up to ja.DurationMsecs, the join's total duration in
				// milliseconds.
				f2.progressBar1.Maximum = ja.DurationMsecs;
				f2.progressBar1.Value = 0;
				f2.lblOutputFile.Text = Path.GetFileName(ja.JoinFile);

				// ConversionStopped is checked before each stage, so a stop ends the chain without
				// starting another encoder run. A run that wrote no JoinFile ends it too, before a
				// stage moves that file, and the finally block reports the encoder's error.
				if (ConversionStopped)
					return;

				// In two-pass mode the first pass writes to NUL, the Windows null device, so its
				// encoded output is discarded. Only the second pass writes JoinFile.
				if (Settings.Default.OFTwoPass)
				{
					CreateFFMpegProcess();
					psFFMpeg.StartInfo.Arguments = ja.Args + " -pass 1 " + Settings.Default.OF1stPassParameters + " NUL ";
					ffmpegWorker.RunWorkerAsync();
					// The loop keeps the form responsive, so pause, resume and stop clicks are
					// handled while the worker runs. The handler continues only after IsBusy turns
					// false.
					while (ffmpegWorker.IsBusy)
					{
						Application.DoEvents();
					}

					if (ConversionStopped)
						return;
					
					CreateFFMpegProcess();
					psFFMpeg.StartInfo.Arguments = ja.Args + " -pass 2 " + Settings.Default.OF2ndPassParameters + " \"" + ja.JoinFile + "\"";
					ffmpegWorker.RunWorkerAsync();
					while (ffmpegWorker.IsBusy)
					{
						Application.DoEvents();
					}
				}
				else
				{
					if (ConversionStopped)
						return;
					
					CreateFFMpegProcess();
					psFFMpeg.StartInfo.Arguments = ja.Args + " \"" + ja.JoinFile + "\"";
					ffmpegWorker.RunWorkerAsync();
					while (ffmpegWorker.IsBusy)
					{
						Application.DoEvents();
					}
				}

				if (ConversionStopped || !File.Exists(ja.JoinFile))
					return;
				
				// Normalizing takes two runs. The joined file is renamed to NormalizeFile and the
				// first run uses NormalizeArgs1 as given. GetNormalizeArgs then combines
				// NormalizeArgs2 with that run's LastFFMpegOutput to form the second run, which
				// writes a new JoinFile.
				if (ja.NormalizeArgs1 != string.Empty)
				{
					File.Move(ja.JoinFile, ja.NormalizeFile);

					CreateFFMpegProcess();
					psFFMpeg.StartInfo.Arguments = ja.NormalizeArgs1;
					ffmpegWorker.RunWorkerAsync();
					while (ffmpegWorker.IsBusy)
					{
						Application.DoEvents();
					}

					ja.NormalizeArgs2 = JoinArgsHelper.GetNormalizeArgs(ja.NormalizeArgs2, LastFFMpegOutput);
					if (ja.NormalizeArgs2 != string.Empty)
					{
						if (ConversionStopped)
							return;
						
						CreateFFMpegProcess();
						psFFMpeg.StartInfo.Arguments = ja.NormalizeArgs2 + " \"" + ja.JoinFile + "\"";
						ffmpegWorker.RunWorkerAsync();
						while (ffmpegWorker.IsBusy)
						{
							Application.DoEvents();
						}
					}
					else
					{
						if (ConversionStopped)
							return;
						// When GetNormalizeArgs yields no second run, the joined file is moved
						// back unchanged. NormalizeFile is cleared so the cleanup in finally skips
						// it.
						File.Move(ja.NormalizeFile, ja.JoinFile);
						ja.NormalizeFile = "";
					}
				}

				// Drawing text re-encodes the current JoinFile. The file is renamed to
				// DrawTextFile, a run with DrawTextArgs writes a new JoinFile, and the renamed
				// file is deleted in finally.
				if (ja.DrawTextArgs != string.Empty)
				{
					if (ConversionStopped || !File.Exists(ja.JoinFile))
						return;
					File.Move(ja.JoinFile, ja.DrawTextFile);
					CreateFFMpegProcess();
					psFFMpeg.StartInfo.Arguments = ja.DrawTextArgs + " \"" + ja.JoinFile + "\"";
					ffmpegWorker.RunWorkerAsync();
					while (ffmpegWorker.IsBusy)
					{
						Application.DoEvents();
					}
				}

				// The same move-and-rewrite step applies JoinArgsWithNoFilter, using
				// JoinFileWithNoFilter as the intermediate file.
				if (ja.JoinFileWithNoFilter != string.Empty)
				{
					if (ConversionStopped || !File.Exists(ja.JoinFile))
						return;
					File.Move(ja.JoinFile, ja.JoinFileWithNoFilter);

					CreateFFMpegProcess();
					psFFMpeg.StartInfo.Arguments = ja.JoinArgsWithNoFilter + " \"" + ja.JoinFile + "\"";
					ffmpegWorker.RunWorkerAsync();
					while (ffmpegWorker.IsBusy)
					{
						Application.DoEvents();
					}
				}
			}
			finally
			{
				// The try has no catch, so this block also runs when a stage throws. The timers,
				// flags, progress form and controls are restored before the exception leaves the
				// handler.
				progressTimer.Enabled = false;
				ConversionProgressTime = 0;
				ConversionStarted = false;

				if (frmProgress.Instance != null && frmProgress.Instance.Visible)
				{
					frmProgress.Instance.Close();
				}

				SetControlsEnabled(true);

				// ja is null when the format dialog was cancelled or GetJoinArgsFromSettings did
				// not return. In that case nothing is deleted or reported.
				if (ja != null)
				{
					// Each delete is tried on its own, and a failure adds a line to errstr instead
					// of throwing. Later files are therefore still tried.
					for (int i = 0; i < ja.ResizeOutputFilepaths.Count; i++)
					{
						try
						{
							if (File.Exists(ja.ResizeOutputFilepaths[i]))
							{
								File.Delete(ja.ResizeOutputFilepaths[i]);
							}
						}
						catch
						{
							errstr = errstr + Localizer.Translate("Error. Could not Delete File") + " : " + ja.ResizeOutputFilepaths[i] + "\n\n";
						}
					}

					if (ja.AudioVolumeFile != string.Empty)
					{
						try
						{
							if (File.Exists(ja.AudioVolumeFile))
							{
								File.Delete(ja.AudioVolumeFile);
							}
						}
						catch
						{
							errstr = errstr + Localizer.Translate("Error. Could not Delete File") + " : " + ja.AudioVolumeFile + "\n\n";
						}
					}

					if (ja.NormalizeFile != string.Empty)
					{
						try
						{
							if (File.Exists(ja.NormalizeFile))
							{
								File.Delete(ja.NormalizeFile);
							}
						}
						catch
						{
							errstr = errstr + Localizer.Translate("Error. Could not Delete File") + " : " + ja.NormalizeFile + "\n\n";
						}
					}

					if (ja.JoinFileWithNoFilter != string.Empty)
					{
						try
						{
							if (File.Exists(ja.JoinFileWithNoFilter))
							{
								File.Delete(ja.JoinFileWithNoFilter);
							}
						}
						catch
						{
							errstr = errstr + Localizer.Translate("Error. Could not Delete File") + " : " + ja.JoinFileWithNoFilter + "\n\n";
						}
					}

					if (ja.DrawTextFile != string.Empty)
					{
						try
						{
							if (File.Exists(ja.DrawTextFile))
							{
								File.Delete(ja.DrawTextFile);
							}
						}
						catch
						{
							errstr = errstr + Localizer.Translate("Error. Could not Delete File") + " : " + ja.DrawTextFile + "\n\n";
						}
					}
					
					// A stopped run shows no report and runs no finished action.
					if (!ConversionStopped)
					{
						if (errstr == string.Empty)
						{
							// The finished action runs only while errstr is empty, which includes
							// any failures added by the deletes above.
							ApplyWhenFinishedAction();
						}

						if (errstr != string.Empty)
						{
							// FirstOutputFile holds JoinFile, so whether that file exists decides
							// between reporting a produced video with errors and reporting a
							// failed operation.
							if (File.Exists(FirstOutputFile))
							{
								frmError frmErr = new frmError(Localizer.Translate("Video was produced but operation was completed with Errors !"), errstr);
								frmErr.ShowDialog(this);
							}
							else
							{
								frmError frmErr = new frmError(Localizer.Translate("Operation completed with Errors !"), errstr);
								frmErr.ShowDialog(this);
							}
						}
						else
						{
							if (Settings.Default.ShowMsgOnSuccess)
							{
								Messages.Info("Operation completed successfully !");
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The join's command from the output options in the settings, for the join and for each
		/// job of a batch.
		/// </summary>
		private JoinArgs GetJoinArgsFromSettings(JoinArgsHelper jah, string extension, string ffMpegParameters)
		{
			// Text overlay settings are copied field by field into a DrawTextArgs and image
			// overlay settings into an OverlayArgs, because GetJoinArgs takes them as two objects.
			DrawTextArgs drawtexta = new DrawTextArgs();
			drawtexta.drawText = Settings.Default.OFDrawText;
			drawtexta.drawTextFrom = Settings.Default.OFDrawTextFrom;
			drawtexta.drawTextShadow = Settings.Default.OFDrawTextShadow;
			drawtexta.drawTextTo = Settings.Default.OFDrawTextTo;
			drawtexta.drawTextText = Settings.Default.OFDrawTextText;
			drawtexta.drawTextFromTime = Settings.Default.OFDrawTextFromTime;
			drawtexta.drawTextToTime = Settings.Default.OFDrawTextToTime;
			drawtexta.drawTextFont = Settings.Default.OFDrawTextFont;
			drawtexta.drawTextFontColor = Settings.Default.OFDrawTextFontColor;
			drawtexta.drawTextShadowColor = Settings.Default.OFDrawTextShadowColor;
			drawtexta.drawTextX = Settings.Default.OFDrawTextX;
			drawtexta.drawTextY = Settings.Default.OFDrawTextY;
			drawtexta.drawTextFontSize = Settings.Default.OFDrawTextFontSize;
			drawtexta.scrollText = Settings.Default.OFDrawTextScroll;
			drawtexta.scrollTextSpeed = Settings.Default.OFDrawTextScrollSpeed;

			OverlayArgs oa = new OverlayArgs();
			oa.Overlay = Settings.Default.OFOverlay;
			oa.OverlayImageFile = Settings.Default.OFOverlayImageFile;
			oa.OverlayX = Settings.Default.OFOverlayX;
			oa.OverlayY = Settings.Default.OFOverlayY;

			// All other output options go to GetJoinArgs by name, straight from Settings.Default.
			// This method adds no checks of its own, so stored values pass through exactly as
			// saved.
			return jah.GetJoinArgs(extension: extension, ffMpegParameters: ffMpegParameters, first_Pass_Parameters: Settings.Default.OF1stPassParameters, second_Pass_Parameters: Settings.Default.OF2ndPassParameters,
				videoBitrate: Settings.Default.OFVideoBitrate, frameRate: Settings.Default.OFFrameRate, videoSize: Settings.Default.OFVideoSize, aspectRatio: Settings.Default.OFAspectRatio, twoPass: Settings.Default.OFTwoPass,
				deinterlace: Settings.Default.OFDeinterlace, audioBitrate: Settings.Default.OFAudioBitrate, sampleRate: Settings.Default.OFSampleRate, audioChannels: Settings.Default.OFAudioChannels, volume: Settings.Default.OFVolume,
				audioNormalize: Settings.Default.OFAudioNormalize, mute: Settings.Default.OFMute, keepMetaData: Settings.Default.OFKeepMetadata, fadeIn: Settings.Default.FadeIn, fadeOut: Settings.Default.FadeOut, fadeInSecondsVal: Settings.Default.FadeInSecondsVal,
				fadeOutSecondsVal: Settings.Default.FadeOutSecondsVal, replaceAudio: Settings.Default.OFReplaceAudio, mixAudio: Settings.Default.OFMixAudio, mixVolume: Settings.Default.OFMixVolume, mixAudioFiles: Settings.Default.OFMixAudioFIle,
				drawTextArgs: drawtexta, overlayArgs: oa, quickJoin: Settings.Default.OFQuickJoin, crf: Settings.Default.OFCRF);
		}
		#endregion
    }
}
