/*
 * Handles the left-panel test, saves the left-panel channel and blink settings to an INI file, and
 * turns simulator-derived inputs into lamp states in the shared arrLights array. The lamp states
 * covered are a delayed JFS switch lamp, TWA lamps forced off without TWA power, a gear solenoid
 * output, a G-suit switch, and the per-panel and combined ECM lamps. Methods that touch form
 * controls run their work through Control.Invoke, which blocks until the delegate has finished on
 * the UI thread, so lamp writes made inside are visible to the caller once the call returns. State
 * carried between calls lives in form fields: JfsCount and JfsDelay for the JFS delay, and LastWow
 * and SolenoidCounter for timing from the WOW lamp's rising edge. CheckWOW must refresh LastWow
 * and SolenoidCounter before GearSolenoidOld reads them. EcmPanel1 to EcmPanel5 must run before
 * the EcmAny methods, so that the combined lamps fold together current panel states.
 */
namespace AIC
{
	using System;
	using System.Windows.Forms;
	using AIC_IO;
	using FSUIPC;

	public partial class fclsMain : UsbAwareForm
	{

		
		#region Left_methods
	
		
		/// <summary>
		/// Puts the left panel into an all-on test state: every one of the 64 left labels shows
		/// "On" and a fixed block of arrLeft entries is raised to 255. Nothing here turns them back
		/// off; any later refresh of the labels or of arrLeft has to come from elsewhere.
		/// </summary>
		private void	LeftLightsAllOn()
		{
			// The whole body runs on the thread that owns lblL_1. The label writes need this, and
			// the arrLeft writes happen inside the same delegate, so the two changes land together
			// before Invoke returns to the caller.
			this.lblL_1.Invoke(new MethodInvoker(() =>
			                                     	{
			                                     		// Labels lblL_1 to lblL_64 are written in order.
			                                     		// Their text is display only and is not read back
			                                     		// anywhere in these methods.
			                                     		this.lblL_1.Text = "On";
			                                     		this.lblL_1.Text = "On";
			                                     		this.lblL_2.Text = "On";
			                                     		this.lblL_3.Text = "On";
			                                     		this.lblL_4.Text = "On";
			                                     		this.lblL_5.Text = "On";
			                                     		this.lblL_6.Text = "On";
			                                     		this.lblL_7.Text = "On";
			                                     		this.lblL_8.Text = "On";
			                                     		this.lblL_9.Text = "On";
			                                     		this.lblL_10.Text = "On";
			                                     		this.lblL_11.Text = "On";
			                                     		this.lblL_12.Text = "On";
			                                     		this.lblL_13.Text = "On";
			                                     		this.lblL_14.Text = "On";
			                                     		this.lblL_15.Text = "On";
			                                     		this.lblL_16.Text = "On";
			                                     		this.lblL_17.Text = "On";
			                                     		this.lblL_18.Text = "On";
			                                     		this.lblL_19.Text = "On";
			                                     		this.lblL_20.Text = "On";
			                                     		this.lblL_21.Text = "On";
			                                     		this.lblL_22.Text = "On";
			                                     		this.lblL_23.Text = "On";
			                                     		this.lblL_24.Text = "On";
			                                     		this.lblL_25.Text = "On";
			                                     		this.lblL_26.Text = "On";
			                                     		this.lblL_27.Text = "On";
			                                     		this.lblL_28.Text = "On";
			                                     		this.lblL_29.Text = "On";
			                                     		this.lblL_30.Text = "On";
			                                     		this.lblL_31.Text = "On";
			                                     		this.lblL_32.Text = "On";
			                                     		this.lblL_33.Text = "On";
			                                     		this.lblL_34.Text = "On";
			                                     		this.lblL_35.Text = "On";
			                                     		this.lblL_36.Text = "On";
			                                     		this.lblL_37.Text = "On";
			                                     		this.lblL_38.Text = "On";
			                                     		this.lblL_39.Text = "On";
			                                     		this.lblL_40.Text = "On";
			                                     		this.lblL_41.Text = "On";
			                                     		this.lblL_42.Text = "On";
			                                     		this.lblL_43.Text = "On";
			                                     		this.lblL_44.Text = "On";
			                                     		this.lblL_45.Text = "On";
			                                     		this.lblL_46.Text = "On";
			                                     		this.lblL_47.Text = "On";
			                                     		this.lblL_48.Text = "On";
			                                     		this.lblL_49.Text = "On";
			                                     		this.lblL_50.Text = "On";
			                                     		this.lblL_51.Text = "On";
			                                     		this.lblL_52.Text = "On";
			                                     		this.lblL_53.Text = "On";
			                                     		this.lblL_54.Text = "On";
			                                     		this.lblL_55.Text = "On";
			                                     		this.lblL_56.Text = "On";
			                                     		this.lblL_57.Text = "On";
			                                     		this.lblL_58.Text = "On";
			                                     		this.lblL_59.Text = "On";
			                                     		this.lblL_60.Text = "On";
			                                     		this.lblL_61.Text = "On";
			                                     		this.lblL_62.Text = "On";
			                                     		this.lblL_63.Text = "On";
			                                     		this.lblL_64.Text = "On";
			                                     		// Only the eight entries at indices 39 through 46
			                                     		// are set, each to 255. All other arrLeft entries
			                                     		// keep their current values, so the array must be at
			                                     		// least 47 long.
			                                     		arrLeft[39] = 255;
			                                     		arrLeft[40] = 255;
			                                     		arrLeft[41] = 255;
			                                     		arrLeft[42] = 255;
			                                     		arrLeft[43] = 255;
			                                     		arrLeft[44] = 255;
			                                     		arrLeft[45] = 255;
			                                     		arrLeft[46] = 255;

			                                     	}));
			
		}
		
		/// <summary>
		/// Writes the 64 left channel selections and five blink selections to the file named by
		/// LightFile. Each combo box is stored as its SelectedIndex, not its text, so reading the
		/// values back only works if the combo lists keep the same item order. Each key is written
		/// with its own IniWriteValue call, in the order shown.
		/// </summary>
		private void 	SaveLeft()
		{
			
			// The wait cursor stays up across all 70 writes. It also stays up while the
			// confirmation box is open, because MessageBox.Show is modal and the cursor is only
			// reset after the user dismisses it.
			this.Cursor= Cursors.WaitCursor;
			
			// A single IniFile object serves every write. The path comes from LightFile at the
			// moment of saving, so changing LightFile first redirects the whole save.
			var oLight = new IniFile(this.LightFile);
			// CheckState.ToString() stores the enum name (Checked, Unchecked or Indeterminate),
			// not a number, unlike every other key in this method.
			oLight.IniWriteValue("Left", "LeftAllFunctions",chbLeftAllFunctions.CheckState.ToString());
			// The "{0:0}" format turns the int index into plain digits, so index 12 is saved as
			// "12". A combo box with nothing selected has SelectedIndex -1 and is saved as "-1".
			// Keys Chnl_L1 to Chnl_L64 pair one to one with cboChnl_L1 to cboChnl_L64.
			oLight.IniWriteValue("Left","Chnl_L1",string.Format("{0:0}",cboChnl_L1.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L2",string.Format("{0:0}",cboChnl_L2.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L3",string.Format("{0:0}",cboChnl_L3.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L4",string.Format("{0:0}",cboChnl_L4.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L5",string.Format("{0:0}",cboChnl_L5.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L6",string.Format("{0:0}",cboChnl_L6.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L7",string.Format("{0:0}",cboChnl_L7.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L8",string.Format("{0:0}",cboChnl_L8.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L9",string.Format("{0:0}",cboChnl_L9.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L10",string.Format("{0:0}",cboChnl_L10.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L11",string.Format("{0:0}",cboChnl_L11.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L12",string.Format("{0:0}",cboChnl_L12.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L13",string.Format("{0:0}",cboChnl_L13.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L14",string.Format("{0:0}",cboChnl_L14.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L15",string.Format("{0:0}",cboChnl_L15.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L16",string.Format("{0:0}",cboChnl_L16.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L17",string.Format("{0:0}",cboChnl_L17.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L18",string.Format("{0:0}",cboChnl_L18.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L19",string.Format("{0:0}",cboChnl_L19.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L20",string.Format("{0:0}",cboChnl_L20.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L21",string.Format("{0:0}",cboChnl_L21.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L22",string.Format("{0:0}",cboChnl_L22.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L23",string.Format("{0:0}",cboChnl_L23.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L24",string.Format("{0:0}",cboChnl_L24.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L25",string.Format("{0:0}",cboChnl_L25.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L26",string.Format("{0:0}",cboChnl_L26.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L27",string.Format("{0:0}",cboChnl_L27.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L28",string.Format("{0:0}",cboChnl_L28.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L29",string.Format("{0:0}",cboChnl_L29.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L30",string.Format("{0:0}",cboChnl_L30.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L31",string.Format("{0:0}",cboChnl_L31.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L32",string.Format("{0:0}",cboChnl_L32.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L33",string.Format("{0:0}",cboChnl_L33.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L34",string.Format("{0:0}",cboChnl_L34.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L35",string.Format("{0:0}",cboChnl_L35.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L36",string.Format("{0:0}",cboChnl_L36.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L37",string.Format("{0:0}",cboChnl_L37.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L38",string.Format("{0:0}",cboChnl_L38.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L39",string.Format("{0:0}",cboChnl_L39.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L40",string.Format("{0:0}",cboChnl_L40.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L41",string.Format("{0:0}",cboChnl_L41.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L42",string.Format("{0:0}",cboChnl_L42.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L43",string.Format("{0:0}",cboChnl_L43.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L44",string.Format("{0:0}",cboChnl_L44.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L45",string.Format("{0:0}",cboChnl_L45.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L46",string.Format("{0:0}",cboChnl_L46.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L47",string.Format("{0:0}",cboChnl_L47.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L48",string.Format("{0:0}",cboChnl_L48.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L49",string.Format("{0:0}",cboChnl_L49.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L50",string.Format("{0:0}",cboChnl_L50.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L51",string.Format("{0:0}",cboChnl_L51.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L52",string.Format("{0:0}",cboChnl_L52.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L53",string.Format("{0:0}",cboChnl_L53.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L54",string.Format("{0:0}",cboChnl_L54.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L55",string.Format("{0:0}",cboChnl_L55.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L56",string.Format("{0:0}",cboChnl_L56.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L57",string.Format("{0:0}",cboChnl_L57.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L58",string.Format("{0:0}",cboChnl_L58.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L59",string.Format("{0:0}",cboChnl_L59.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L60",string.Format("{0:0}",cboChnl_L60.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L61",string.Format("{0:0}",cboChnl_L61.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L62",string.Format("{0:0}",cboChnl_L62.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L63",string.Format("{0:0}",cboChnl_L63.SelectedIndex));
			oLight.IniWriteValue("Left","Chnl_L64",string.Format("{0:0}",cboChnl_L64.SelectedIndex));

			// The five blink settings go to a separate "Blink" section, using the same
			// index-as-digits format as the channel keys.
			oLight.IniWriteValue("Blink","Search",string.Format("{0:0}",cboSearch.SelectedIndex));
			oLight.IniWriteValue("Blink","JfsSlow",string.Format("{0:0}",cboJfsSlow.SelectedIndex));
			oLight.IniWriteValue("Blink","JfsFast",string.Format("{0:0}",cboJfsFast.SelectedIndex));
			oLight.IniWriteValue("Blink","Epu",string.Format("{0:0}",cboEpu.SelectedIndex));
			oLight.IniWriteValue("Blink","EcmAspis",string.Format("{0:0}",cboEcmAspis.SelectedIndex));
			
			// Confirms the save and shows the full file path, so the user can see which file was
			// written.
			MessageBox.Show("Saved OK " + this.LightFile);
			this.Cursor= Cursors.Arrow;

		}

         #endregion

		#region Gear_methods

        /// <summary>
        /// Copies the JFS track bar position into JfsDelay and shows it on lblJfsLight.
        /// JfsLightDelay reads JfsDelay as its threshold, so a new track bar value only takes
        /// effect there after this method has run.
        /// </summary>
        private void JfsLight() 
        {
	        // The track bar value is read inside the Invoke delegate on the UI thread. Because
	        // Invoke blocks, JfsDelay already holds the new value when this method returns.
	        tbrJfs.Invoke(new MethodInvoker(() =>
	                                        	{
	                                        		this.JfsDelay= tbrJfs.Value;
	                                        		lblJfsLight.Text="JFS: " + this.JfsDelay.ToString();

	                                        	}));
        }


        /// <summary>
        /// Holds back the JFS switch lamp so that it follows the JFS lamp only after a run of calls
        /// in which the two differ. Each call counts one step while they differ. When the count
        /// reaches JfsDelay, the lamp's status is copied to the switch and the count restarts at
        /// zero.
        /// </summary>
        private void JfsLightDelay()
        {
        	
	        // Nothing happens while the two statuses agree. JfsCount is not reset in that case
	        // either, so a mismatch that clears before the delay runs out leaves a partial count
	        // that the next mismatch continues from.
	        if (arrLights[(int)LampName.JFS_Lamp].Status != arrLights[(int)LampName.JFS_Switch].Status)
	        {	        	
	        	// Worked example with JfsDelay 3 and JfsCount 0: the first three mismatched calls
	        	// raise the count to 1, 2 and 3, and the fourth call copies the status. The copy
	        	// therefore happens on call JfsDelay + 1. With JfsDelay 0 the copy happens on the
	        	// first mismatched call.
	        	if (this.JfsCount >= this.JfsDelay)
	        	{
	        		// After this copy the two statuses match, so later calls do nothing until the
	        		// JFS lamp changes again.
	        		arrLights[(int)LampName.JFS_Switch].Status = arrLights[(int)LampName.JFS_Lamp].Status;
	        		this.JfsCount = 0;
	        	}
	        	else
	        	{
	        		// The count moves up by one per call. The delay is therefore measured in
	        		// calls, and its length in time depends on how often the caller runs this
	        		// method.
	        		this.JfsCount++;
	        	}
	        }
        }
		/// <summary>
		/// Gives the TWA_POWER lamp control over the TWA and TWP lamps. When power is off, ten
		/// dependent lamps are forced off on every call. When power is on, they are left exactly as
		/// other code set them.
		/// </summary>
		private void TwaPower()
		{
			// Because this runs each time it is called, any dependent lamp turned on elsewhere
			// while power is off is turned off again on the next call.
			if (arrLights[(int)LampName.TWA_POWER].Status == false)
			{
				arrLights[(int)LampName.TWP_HANDOFF].Status = false;
				arrLights[(int)LampName.TWP_LAUNCH].Status = false;
				arrLights[(int)LampName.TWP_PRI].Status = false;
				arrLights[(int)LampName.TWP_NAVAL].Status = false;
				arrLights[(int)LampName.TWP_UNK].Status = false;
				arrLights[(int)LampName.TWP_TGT].Status = false;
				arrLights[(int)LampName.TWPModeOpen].Status = false;
				arrLights[(int)LampName.TWA_SEARCH].Status = false;
				arrLights[(int)LampName.TWA_ACTIVE].Status = false;
				arrLights[(int)LampName.TWA_LOW].Status = false;
			}
			
		}
		/// <summary>
		/// Detects the false-to-true transition of the WOW lamp and records when it happened.
		/// GearSolenoidOld times its delay from that moment.
		/// </summary>
		private void CheckWOW()
		{
			// The check against LastWow makes only the rising edge count. While WOW stays true,
			// later calls leave the timestamp alone, so the elapsed time keeps growing.
			if (arrLights[(int)LampName.WOW].Status == true && this.LastWow == false)
			{
				// Stored in DateTime ticks of 100 nanoseconds each. GearSolenoidOld divides the
				// difference by 10000 to get milliseconds.
				this.SolenoidCounter = System.DateTime.Now.Ticks;
			}
			// LastWow is updated on every call, whatever the branch result, so it always holds the
			// value seen on the most recent call. GearSolenoidOld reads that value to decide which
			// branch it takes.
			this.LastWow = arrLights[(int)LampName.WOW].Status;
		}

		#endregion

		#region Solenoid_methods
		/// <summary>
		/// Drives the gear solenoid lamp from the WOW state. When WOW is false the lamp is set to
		/// its off value at once. After WOW turns true, the lamp switches to its on value only once
		/// the delay set on numGearSolenoidDelay has passed since CheckWOW recorded the edge.
		/// chbGearSolenoidReverse swaps which status counts as on.
		/// </summary>
		private void GearSolenoidOld()
		{

            // numGearSolenoidDelay is read as seconds and multiplied to milliseconds, so a setting
            // of 2 gives 2000. A setting of 0 gives 0, and the lamp then turns on as soon as at
            // least one whole millisecond has passed.
            decimal mySecs = this.numGearSolenoidDelay.Value * 1000;

            // Uses the WOW state recorded by CheckWOW rather than reading the lamp here, so
            // CheckWOW has to have run first for the current state.
            if (this.LastWow == true)
            {
            	// Worked example: with a delay setting of 2 and 25,000,000 ticks since the edge,
            	// 25,000,000 / 10000 = 2500 ms, which is greater than 2000, so the lamp goes to
            	// its on value. At 20,000,000 ticks the result is exactly 2000 and the test fails,
            	// because it is a strict comparison. Until the delay passes, the lamp keeps
            	// whatever the previous call wrote.
            	if (((System.DateTime.Now.Ticks - this.SolenoidCounter) / 10000) > mySecs)
	            {
	            	// The on value is false when reversed and true when not.
	            	if (this.chbGearSolenoidReverse.Checked == true)
					{
						arrLights[(int)LampName.GearSolenoid].Status = false;
					}
					else
					{
						arrLights[(int)LampName.GearSolenoid].Status = true;
					}
	            }
            }
            else
            {
            	// With WOW false the off value is written straight away, with no delay: true when
            	// reversed, false otherwise.
            	if (this.chbGearSolenoidReverse.Checked == true)
				{
					arrLights[(int)LampName.GearSolenoid].Status = true;
				}
				else
				{
					arrLights[(int)LampName.GearSolenoid].Status = false;
				}
            }
		}
		
		/// <summary>
		/// Drives the gear solenoid lamp from a single bit of a flags value passed in by the
		/// caller, with no timing of its own, and then applies the same reverse option that
		/// GearSolenoidOld uses.
		/// </summary>
		private void GearSolenoidNew(int miscBits)
		{
			
			// Masks everything but the bit with value 32. For example, 37 & 32 = 32 and 31 & 32 =
			// 0. The parameter is a local copy, so the caller's value is unchanged.
			miscBits = miscBits & 32;
			// Bit 32 set means true, clear means false.
			arrLights[(int)LampName.GearSolenoid].Status = ((miscBits == 32) ? true : false);
			
			// When reversed, the status just written is inverted. For example, 37 first gives true
			// and then false. The lamp briefly holds the unreversed value within this call before
			// the inversion.
			if (this.chbGearSolenoidReverse.Checked == true)
			{
				if (arrLights[(int)LampName.GearSolenoid].Status == true)
				{
					arrLights[(int)LampName.GearSolenoid].Status = false;
				}
				else
				{
					arrLights[(int)LampName.GearSolenoid].Status = true;
				}
			}
			
		}
		#endregion
	
		#region Ecm_methods
		/// <summary>
		/// Sets the G-suit switch lamp and mirrors it on the rbnGsw radio button. Both are on only
		/// while GMemVal is strictly greater than the Gsw threshold.
		/// </summary>
		private void Gsuit()
		{
			// Strictly greater: with Gsw 3, a GMemVal of 4 turns the switch on, while a GMemVal of
			// exactly 3 turns it off.
			if (this.GMemVal > this.Gsw)
			{
				// Both branches write the radio button and the lamp in one delegate on the UI
				// thread. Invoke blocks, so the lamp status is set by the time this method
				// returns.
				rbnGsw.Invoke(new MethodInvoker(() =>
				                                {
				                                	rbnGsw.Checked = true;
				                                	arrLights[(int)LampName.AVTR_GSUIT_SWITCH].Status = true;
				                                }));
			}
			else
			{
				rbnGsw.Invoke(new MethodInvoker(() =>
				                                {
				                                	rbnGsw.Checked = false;
				                                	arrLights[(int)LampName.AVTR_GSUIT_SWITCH].Status = false;
				                                }));
			}
			return;
		}
		/// <summary>
		/// Decodes one panel's state flags into its four lamps (STBY, ACTIVE, XMIT, FAULT) and a
		/// label naming the state. Bits are tested from value 1 up to 128 and only the lowest set
		/// bit decides the result. For example, 12 (bits 4 and 8) matches bit 4 first and turns all
		/// four lamps off. If none of the low eight bits is set, such as with 0 or 256, no branch
		/// runs and both the lamps and the label keep their previous values.
		/// </summary>
		private void EcmPanel1(uint thisBit)
		{
			// The lamp writes share the label's Invoke delegate, so lamps and label change
			// together on the UI thread, and the EcmAny methods can read the new lamp values once
			// this returns.
			lblEcmValue_1.Invoke(new MethodInvoker(() =>
			                                       	{
			                                       		// Bits 1 and 4 both clear all four lamps and differ
			                                       		// only in the label text. Bits 2 and 128 both light
			                                       		// all four lamps in the same way.
			                                       		if ((thisBit & 1) == 1)
			                                       		{
			                                       			arrLights[(int)LampName.ECM_LGT_1_STBY].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_ACTIVE].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_XMIT].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_FAULT].Status = false;
			                                       			lblEcmValue_1.Text = "ECM_UNPRESSED_NO_LIT";
			                                       		}
			                                       		else if ((thisBit & 2) == 2)
			                                       		{
			                                       			arrLights[(int)LampName.ECM_LGT_1_STBY].Status = true;
			                                       			arrLights[(int)LampName.ECM_LGT_1_ACTIVE].Status = true;
			                                       			arrLights[(int)LampName.ECM_LGT_1_XMIT].Status = true;
			                                       			arrLights[(int)LampName.ECM_LGT_1_FAULT].Status = true;
			                                       			lblEcmValue_1.Text = "ECM_UNPRESSED_ALL_LIT";
			                                       		}
			                                       		else if ((thisBit & 4) == 4)
			                                       		{
			                                       			arrLights[(int)LampName.ECM_LGT_1_STBY].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_ACTIVE].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_XMIT].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_FAULT].Status = false;
			                                       			lblEcmValue_1.Text = "ECM_PRESSED_NO_LIT";
			                                       		}
			                                       		else if ((thisBit & 8) == 8)
			                                       		{
			                                       			// Bits 8, 16, 32 and 64 each light exactly one lamp,
			                                       			// in the order STBY, ACTIVE, XMIT and FAULT, and
			                                       			// turn the other three off.
			                                       			arrLights[(int)LampName.ECM_LGT_1_STBY].Status = true;
			                                       			arrLights[(int)LampName.ECM_LGT_1_ACTIVE].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_XMIT].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_FAULT].Status = false;
			                                       			lblEcmValue_1.Text = "ECM_PRESSED_STANDBY";
			                                       		}
			                                       		else if ((thisBit & 16) == 16)
			                                       		{
			                                       			arrLights[(int)LampName.ECM_LGT_1_STBY].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_ACTIVE].Status = true;
			                                       			arrLights[(int)LampName.ECM_LGT_1_XMIT].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_FAULT].Status = false;
			                                       			lblEcmValue_1.Text = "ECM_PRESSED_ACTIVE";
			                                       		}
			                                       		else if ((thisBit & 32) == 32)
			                                       		{
			                                       			arrLights[(int)LampName.ECM_LGT_1_STBY].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_ACTIVE].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_XMIT].Status = true;
			                                       			arrLights[(int)LampName.ECM_LGT_1_FAULT].Status = false;
			                                       			lblEcmValue_1.Text = "ECM_PRESSED_TRANSMIT";
			                                       		}
			                                       		else if ((thisBit & 64) == 64)
			                                       		{
			                                       			arrLights[(int)LampName.ECM_LGT_1_STBY].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_ACTIVE].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_XMIT].Status = false;
			                                       			arrLights[(int)LampName.ECM_LGT_1_FAULT].Status = true;
			                                       			lblEcmValue_1.Text = "ECM_PRESSED_FAIL";
			                                       		}
			                                       		else if ((thisBit & 128) == 128)
			                                       		{
			                                       			// Checked last, so it only applies when bits 1 to 64
			                                       			// are all clear. For example, 192 reaches this
			                                       			// branch only if bit 64 is clear, and here bit 64 is
			                                       			// set, so 192 selects the FAIL branch instead.
			                                       			arrLights[(int)LampName.ECM_LGT_1_STBY].Status = true;
			                                       			arrLights[(int)LampName.ECM_LGT_1_ACTIVE].Status = true;
			                                       			arrLights[(int)LampName.ECM_LGT_1_XMIT].Status = true;
			                                       			arrLights[(int)LampName.ECM_LGT_1_FAULT].Status = true;
			                                       			lblEcmValue_1.Text = "ECM_PRESSED_ALL_LIT";
			                                       		}
			                                       		return;
			                                       		
			                                       	}));
		}
		
		/// <summary>
		/// Same decoding as EcmPanel1, but it writes the panel 2 lamps and lblEcmValue_2. The bit
		/// order and the rule that the lowest set bit wins are the same, so the five panel methods
		/// have to be changed together to stay consistent.
		/// </summary>
		private void EcmPanel2(uint thisBit)
		{
			
			lblEcmValue_2.Invoke(new MethodInvoker(() =>
			                                       	{

			                                       		// Example: 34 has bits 2 and 32 set. Bit 2 is tested
			                                       		// first, so all four panel 2 lamps light and the
			                                       		// label reads the unpressed all-lit state.
			                                       		if ((thisBit & 1) == 1)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_FAULT].Status = false;
			                                       			lblEcmValue_2.Text = "ECM_UNPRESSED_NO_LIT";
			                                       		}
			                                       		else if ((thisBit & 2) == 2)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_STBY].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_ACTIVE].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_XMIT].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_FAULT].Status = true;
			                                       			lblEcmValue_2.Text = "ECM_UNPRESSED_ALL_LIT";
			                                       		}
			                                       		else if ((thisBit & 4) == 4)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_FAULT].Status = false;
			                                       			lblEcmValue_2.Text = "ECM_PRESSED_NO_LIT";
			                                       		}
			                                       		else if ((thisBit & 8) == 8)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_STBY].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_FAULT].Status = false;
			                                       			lblEcmValue_2.Text = "ECM_PRESSED_STANDBY";
			                                       		}
			                                       		else if ((thisBit & 16) == 16)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_ACTIVE].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_FAULT].Status = false;
			                                       			lblEcmValue_2.Text = "ECM_PRESSED_ACTIVE";
			                                       		}
			                                       		else if ((thisBit & 32) == 32)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_XMIT].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_FAULT].Status = false;
			                                       			lblEcmValue_2.Text = "ECM_PRESSED_TRANSMIT";
			                                       		}
			                                       		else if ((thisBit & 64) == 64)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_FAULT].Status = true;
			                                       			lblEcmValue_2.Text = "ECM_PRESSED_FAIL";
			                                       		}
			                                       		else if ((thisBit & 128) == 128)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_STBY].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_ACTIVE].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_XMIT].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_2_FAULT].Status = true;
			                                       			lblEcmValue_2.Text = "ECM_PRESSED_ALL_LIT";
			                                       		}
			                                       		return;
					
			                                       	}));
		}
		
		/// <summary>
		/// Same decoding as EcmPanel1, applied to the panel 3 lamps and lblEcmValue_3. If none of
		/// the low eight bits is set, the previous lamp states and label text stay in place.
		/// </summary>
		private void EcmPanel3(uint thisBit)
		{
			
			lblEcmValue_3.Invoke(new MethodInvoker(() =>
			                                       	{
			                                       		if ((thisBit & 1) == 1)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_FAULT].Status = false;
			                                       			lblEcmValue_3.Text = "ECM_UNPRESSED_NO_LIT";
			                                       		}
			                                       		else if ((thisBit & 2) == 2)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_STBY].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_ACTIVE].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_XMIT].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_FAULT].Status = true;
			                                       			lblEcmValue_3.Text = "ECM_UNPRESSED_ALL_LIT";
			                                       		}
			                                       		else if ((thisBit & 4) == 4)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_FAULT].Status = false;
			                                       			lblEcmValue_3.Text = "ECM_PRESSED_NO_LIT";
			                                       		}
			                                       		else if ((thisBit & 8) == 8)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_STBY].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_FAULT].Status = false;
			                                       			lblEcmValue_3.Text = "ECM_PRESSED_STANDBY";
			                                       		}
			                                       		else if ((thisBit & 16) == 16)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_ACTIVE].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_FAULT].Status = false;
			                                       			lblEcmValue_3.Text = "ECM_PRESSED_ACTIVE";
			                                       		}
			                                       		else if ((thisBit & 32) == 32)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_XMIT].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_FAULT].Status = false;
			                                       			lblEcmValue_3.Text = "ECM_PRESSED_TRANSMIT";
			                                       		}
			                                       		else if ((thisBit & 64) == 64)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_FAULT].Status = true;
			                                       			lblEcmValue_3.Text = "ECM_PRESSED_FAIL";
			                                       		}
			                                       		else if ((thisBit & 128) == 128)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_STBY].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_ACTIVE].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_XMIT].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_3_FAULT].Status = true;
			                                       			lblEcmValue_3.Text = "ECM_PRESSED_ALL_LIT";
			                                       		}
			                                       		return;
					
			                                       	}));
		}
		
		/// <summary>
		/// Same decoding as EcmPanel1, applied to the panel 4 lamps and lblEcmValue_4. The lowest
		/// set bit among values 1 to 128 picks the lamp pattern.
		/// </summary>
		private void EcmPanel4(uint thisBit)
		{
			
			lblEcmValue_4.Invoke(new MethodInvoker(() =>
			                                       	{
			                                       		if ((thisBit & 1) == 1)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_FAULT].Status = false;
			                                       			lblEcmValue_4.Text = "ECM_UNPRESSED_NO_LIT";
			                                       		}
			                                       		else if ((thisBit & 2) == 2)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_STBY].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_ACTIVE].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_XMIT].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_FAULT].Status = true;
			                                       			lblEcmValue_4.Text = "ECM_UNPRESSED_ALL_LIT";
			                                       		}
			                                       		else if ((thisBit & 4) == 4)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_FAULT].Status = false;
			                                       			lblEcmValue_4.Text = "ECM_PRESSED_NO_LIT";
			                                       		}
			                                       		else if ((thisBit & 8) == 8)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_STBY].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_FAULT].Status = false;
			                                       			lblEcmValue_4.Text = "ECM_PRESSED_STANDBY";
			                                       		}
			                                       		else if ((thisBit & 16) == 16)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_ACTIVE].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_FAULT].Status = false;
			                                       			lblEcmValue_4.Text = "ECM_PRESSED_ACTIVE";
			                                       		}
			                                       		else if ((thisBit & 32) == 32)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_XMIT].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_FAULT].Status = false;
			                                       			lblEcmValue_4.Text = "ECM_PRESSED_TRANSMIT";
			                                       		}
			                                       		else if ((thisBit & 64) == 64)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_FAULT].Status = true;
			                                       			lblEcmValue_4.Text = "ECM_PRESSED_FAIL";
			                                       		}
			                                       		else if ((thisBit & 128) == 128)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_STBY].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_ACTIVE].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_XMIT].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_4_FAULT].Status = true;
			                                       			lblEcmValue_4.Text = "ECM_PRESSED_ALL_LIT";
			                                       		}
			                                       		return;
					
			                                       	}));
		}
		
		/// <summary>
		/// Same decoding as EcmPanel1, applied to the panel 5 lamps and lblEcmValue_5. Panel 5 is
		/// the last of the five panels that the EcmAny methods combine.
		/// </summary>
		private void EcmPanel5(uint thisBit)
		{
			lblEcmValue_5.Invoke(new MethodInvoker(() =>
			                                       	{


			                                       		// Example: 16 sets only bit 16, so only the panel 5
			                                       		// ACTIVE lamp is lit and the label reads the pressed
			                                       		// active state.
			                                       		if ((thisBit & 1) == 1)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_FAULT].Status = false;
			                                       			lblEcmValue_5.Text = "ECM_UNPRESSED_NO_LIT";
			                                       		}
			                                       		else if ((thisBit & 2) == 2)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_STBY].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_ACTIVE].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_XMIT].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_FAULT].Status = true;
			                                       			lblEcmValue_5.Text = "ECM_UNPRESSED_ALL_LIT";
			                                       		}
			                                       		else if ((thisBit & 4) == 4)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_FAULT].Status = false;
			                                       			lblEcmValue_5.Text = "ECM_PRESSED_NO_LIT";
			                                       		}
			                                       		else if ((thisBit & 8) == 8)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_STBY].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_FAULT].Status = false;
			                                       			lblEcmValue_5.Text = "ECM_PRESSED_STANDBY";
			                                       		}
			                                       		else if ((thisBit & 16) == 16)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_ACTIVE].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_FAULT].Status = false;
			                                       			lblEcmValue_5.Text = "ECM_PRESSED_ACTIVE";
			                                       		}
			                                       		else if ((thisBit & 32) == 32)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_XMIT].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_FAULT].Status = false;
			                                       			lblEcmValue_5.Text = "ECM_PRESSED_TRANSMIT";
			                                       		}
			                                       		else if ((thisBit & 64) == 64)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_STBY].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_ACTIVE].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_XMIT].Status = false;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_FAULT].Status = true;
			                                       			lblEcmValue_5.Text = "ECM_PRESSED_FAIL";
			                                       		}
			                                       		else if ((thisBit & 128) == 128)
			                                       		{
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_STBY].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_ACTIVE].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_XMIT].Status = true;
			                                       			this.arrLights[(int)LampName.ECM_LGT_5_FAULT].Status = true;
			                                       			lblEcmValue_5.Text = "ECM_PRESSED_ALL_LIT";
			                                       		}
			                                       		return;
					
			                                       	}));
		}

        /// <summary>
        /// Lights the combined XMIT lamp when the XMIT lamp of at least one of the five panels is
        /// lit, a logical OR of the five. It reads the lamps written by EcmPanel1 to EcmPanel5, so
        /// it has to run after them to reflect the current state.
        /// </summary>
        private void EcmAnyTransmit()
        {
            // Cleared first so the combined lamp goes dark when no panel transmits. Without this
            // reset it would stay lit after every panel turned off.
            arrLights[(int)LampName.ECM_LGT_XMIT].Status = false;

            // Panels are checked 1 to 5 and the method returns at the first lit one. For example,
            // with panels 2 and 4 lit it sets true at panel 2 and never reads the rest.
            if (arrLights[(int)LampName.ECM_LGT_1_XMIT].Status == true) { arrLights[(int)LampName.ECM_LGT_XMIT].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_2_XMIT].Status == true) { arrLights[(int)LampName.ECM_LGT_XMIT].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_3_XMIT].Status == true) { arrLights[(int)LampName.ECM_LGT_XMIT].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_4_XMIT].Status == true) { arrLights[(int)LampName.ECM_LGT_XMIT].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_5_XMIT].Status == true) { arrLights[(int)LampName.ECM_LGT_XMIT].Status = true; return; }

        }
        /// <summary>
        /// Combined STBY lamp: cleared, then set true if any of the five panel STBY lamps is lit,
        /// stopping at the first one found.
        /// </summary>
        private void EcmAnyStby()
        {
        	
            arrLights[(int)LampName.ECM_LGT_STBY].Status = false;

            if (arrLights[(int)LampName.ECM_LGT_1_STBY].Status == true) { arrLights[(int)LampName.ECM_LGT_STBY].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_2_STBY].Status == true) { arrLights[(int)LampName.ECM_LGT_STBY].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_3_STBY].Status == true) { arrLights[(int)LampName.ECM_LGT_STBY].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_4_STBY].Status == true) { arrLights[(int)LampName.ECM_LGT_STBY].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_5_STBY].Status == true) { arrLights[(int)LampName.ECM_LGT_STBY].Status = true; return; }
        }

        /// <summary>
        /// Combined ACTIVE lamp: the same clear-then-OR pattern over the five panel ACTIVE lamps,
        /// so it is false only when all five are false.
        /// </summary>
        private void EcmAnyActive()
        {
            arrLights[(int)LampName.ECM_LGT_ACTIVE].Status = false;

            if (arrLights[(int)LampName.ECM_LGT_1_ACTIVE].Status == true) { arrLights[(int)LampName.ECM_LGT_ACTIVE].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_2_ACTIVE].Status == true) { arrLights[(int)LampName.ECM_LGT_ACTIVE].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_3_ACTIVE].Status == true) { arrLights[(int)LampName.ECM_LGT_ACTIVE].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_4_ACTIVE].Status == true) { arrLights[(int)LampName.ECM_LGT_ACTIVE].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_5_ACTIVE].Status == true) { arrLights[(int)LampName.ECM_LGT_ACTIVE].Status = true; return; }
        }

        /// <summary>
        /// Combined FAULT lamp: the same clear-then-OR pattern over the five panel FAULT lamps,
        /// read after the panel methods have written them.
        /// </summary>
        private void EcmAnyFault()
        {
            // The reset to false is what lets the combined fault lamp clear once every panel fault
            // lamp is off.
            arrLights[(int)LampName.ECM_LGT_FAULT].Status = false;

            if (arrLights[(int)LampName.ECM_LGT_1_FAULT].Status == true) { arrLights[(int)LampName.ECM_LGT_FAULT].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_2_FAULT].Status == true) { arrLights[(int)LampName.ECM_LGT_FAULT].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_3_FAULT].Status == true) { arrLights[(int)LampName.ECM_LGT_FAULT].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_4_FAULT].Status == true) { arrLights[(int)LampName.ECM_LGT_FAULT].Status = true; return; }
            if (arrLights[(int)LampName.ECM_LGT_5_FAULT].Status == true) { arrLights[(int)LampName.ECM_LGT_FAULT].Status = true; return; }
        }
        #endregion
	}
}
