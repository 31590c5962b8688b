/*
 * Builds the channel pick lists on the form's left panel and restores their saved choices.
 * FillLeftLights empties the 64 combo boxes cboChnl_L1 to cboChnl_L64 and gives each a blank first
 * entry. It then appends the names from arrLights: every named light, or only those whose Location
 * is 0 or 1, depending on blnLeftAllFunctions. Next it rebuilds arrLightsLeft so that an item
 * index in those boxes leads back to an arrLights index. Last, it reads the saved selections and
 * the Blink settings from the INI file at LightFile. The lists must be filled before the saved
 * indexes are applied, because an index past the end of a list makes the assignment throw.
 */
using System;
using System.Windows.Forms;
using System.Timers;
using System.Media;
using AIC_IO;

namespace AIC
{
	public partial class fclsMain : UsbAwareForm
	{
		/// <summary>
		/// Fills all 64 left channel boxes with the same item list, so an item index means the same
		/// light in every box. It writes arrLightsLeft as a side effect and leaves each box's
		/// selection as read from the INI file.
		/// </summary>
		private void FillLeftLights()
		{
			// Counts the light names added so far, which is also the item index of the last name
			// in each box. It is a byte, and the (byte) casts wrap it back to 0 after 255.
			byte nF = 0;
			
			// Clearing the items also resets each box's SelectedIndex to -1. A box that is not
			// restored from the INI file further down therefore shows no selection.
			cboChnl_L1.Items.Clear();
			cboChnl_L2.Items.Clear();
			cboChnl_L3.Items.Clear();
			cboChnl_L4.Items.Clear();
			cboChnl_L5.Items.Clear();
			cboChnl_L6.Items.Clear();
			cboChnl_L7.Items.Clear();
			cboChnl_L8.Items.Clear();
			cboChnl_L9.Items.Clear();
			cboChnl_L10.Items.Clear();
			cboChnl_L11.Items.Clear();
			cboChnl_L12.Items.Clear();
			cboChnl_L13.Items.Clear();
			cboChnl_L14.Items.Clear();
			cboChnl_L15.Items.Clear();
			cboChnl_L16.Items.Clear();
			cboChnl_L17.Items.Clear();
			cboChnl_L18.Items.Clear();
			cboChnl_L19.Items.Clear();
			cboChnl_L20.Items.Clear();
			cboChnl_L21.Items.Clear();
			cboChnl_L22.Items.Clear();
			cboChnl_L23.Items.Clear();
			cboChnl_L24.Items.Clear();
			cboChnl_L25.Items.Clear();
			cboChnl_L26.Items.Clear();
			cboChnl_L27.Items.Clear();
			cboChnl_L28.Items.Clear();
			cboChnl_L29.Items.Clear();
			cboChnl_L30.Items.Clear();
			cboChnl_L31.Items.Clear();
			cboChnl_L32.Items.Clear();
			cboChnl_L33.Items.Clear();
			cboChnl_L34.Items.Clear();
			cboChnl_L35.Items.Clear();
			cboChnl_L36.Items.Clear();
			cboChnl_L37.Items.Clear();
			cboChnl_L38.Items.Clear();
			cboChnl_L39.Items.Clear();
			cboChnl_L40.Items.Clear();
			cboChnl_L41.Items.Clear();
			cboChnl_L42.Items.Clear();
			cboChnl_L43.Items.Clear();
			cboChnl_L44.Items.Clear();
			cboChnl_L45.Items.Clear();
			cboChnl_L46.Items.Clear();
			cboChnl_L47.Items.Clear();
			cboChnl_L48.Items.Clear();
			cboChnl_L49.Items.Clear();
			cboChnl_L50.Items.Clear();
			cboChnl_L51.Items.Clear();
			cboChnl_L52.Items.Clear();
			cboChnl_L53.Items.Clear();
			cboChnl_L54.Items.Clear();
			cboChnl_L55.Items.Clear();
			cboChnl_L56.Items.Clear();
			cboChnl_L57.Items.Clear();
			cboChnl_L58.Items.Clear();
			cboChnl_L59.Items.Clear();
			cboChnl_L60.Items.Clear();
			cboChnl_L61.Items.Clear();
			cboChnl_L62.Items.Clear();
			cboChnl_L63.Items.Clear();
			cboChnl_L64.Items.Clear();
			
			// The blank entry takes index 0, so a saved index of 0 means no light is chosen. Light
			// names start at index 1, and item index k is the k-th name added.
			cboChnl_L1.Items.Add(" ");
			cboChnl_L2.Items.Add(" ");
			cboChnl_L3.Items.Add(" ");
			cboChnl_L4.Items.Add(" ");
			cboChnl_L5.Items.Add(" ");
			cboChnl_L6.Items.Add(" ");
			cboChnl_L7.Items.Add(" ");
			cboChnl_L8.Items.Add(" ");
			cboChnl_L9.Items.Add(" ");
			cboChnl_L10.Items.Add(" ");
			cboChnl_L11.Items.Add(" ");
			cboChnl_L12.Items.Add(" ");
			cboChnl_L13.Items.Add(" ");
			cboChnl_L14.Items.Add(" ");
			cboChnl_L15.Items.Add(" ");
			cboChnl_L16.Items.Add(" ");
			cboChnl_L17.Items.Add(" ");
			cboChnl_L18.Items.Add(" ");
			cboChnl_L19.Items.Add(" ");
			cboChnl_L20.Items.Add(" ");
			cboChnl_L21.Items.Add(" ");
			cboChnl_L22.Items.Add(" ");
			cboChnl_L23.Items.Add(" ");
			cboChnl_L24.Items.Add(" ");
			cboChnl_L25.Items.Add(" ");
			cboChnl_L26.Items.Add(" ");
			cboChnl_L27.Items.Add(" ");
			cboChnl_L28.Items.Add(" ");
			cboChnl_L29.Items.Add(" ");
			cboChnl_L30.Items.Add(" ");
			cboChnl_L31.Items.Add(" ");
			cboChnl_L32.Items.Add(" ");
			cboChnl_L33.Items.Add(" ");
			cboChnl_L34.Items.Add(" ");
			cboChnl_L35.Items.Add(" ");
			cboChnl_L36.Items.Add(" ");
			cboChnl_L37.Items.Add(" ");
			cboChnl_L38.Items.Add(" ");
			cboChnl_L39.Items.Add(" ");
			cboChnl_L40.Items.Add(" ");
			cboChnl_L41.Items.Add(" ");
			cboChnl_L42.Items.Add(" ");
			cboChnl_L43.Items.Add(" ");
			cboChnl_L44.Items.Add(" ");
			cboChnl_L45.Items.Add(" ");
			cboChnl_L46.Items.Add(" ");
			cboChnl_L47.Items.Add(" ");
			cboChnl_L48.Items.Add(" ");
			cboChnl_L49.Items.Add(" ");
			cboChnl_L50.Items.Add(" ");
			cboChnl_L51.Items.Add(" ");
			cboChnl_L52.Items.Add(" ");
			cboChnl_L53.Items.Add(" ");
			cboChnl_L54.Items.Add(" ");
			cboChnl_L55.Items.Add(" ");
			cboChnl_L56.Items.Add(" ");
			cboChnl_L57.Items.Add(" ");
			cboChnl_L58.Items.Add(" ");
			cboChnl_L59.Items.Add(" ");
			cboChnl_L60.Items.Add(" ");
			cboChnl_L61.Items.Add(" ");
			cboChnl_L62.Items.Add(" ");
			cboChnl_L63.Items.Add(" ");
			cboChnl_L64.Items.Add(" ");
			
			
			// Walks arrLights in order, so the order of names in the boxes follows the array order
			// of the lights that pass the filters.
			for (byte l = 0; l < arrLights.Length; l++)
			{
				// Lights with an empty name are skipped entirely and take up no item index.
				if (arrLights[l].Name != "")
				{
					// When blnLeftAllFunctions is true, Location is not checked, and every named
					// light is offered on the left side.
					if (blnLeftAllFunctions)
					{
						cboChnl_L1.Items.Add(arrLights[l].Name);
						cboChnl_L2.Items.Add(arrLights[l].Name);
						cboChnl_L3.Items.Add(arrLights[l].Name);
						cboChnl_L4.Items.Add(arrLights[l].Name);
						cboChnl_L5.Items.Add(arrLights[l].Name);
						cboChnl_L6.Items.Add(arrLights[l].Name);
						cboChnl_L7.Items.Add(arrLights[l].Name);
						cboChnl_L8.Items.Add(arrLights[l].Name);
						cboChnl_L9.Items.Add(arrLights[l].Name);
						cboChnl_L10.Items.Add(arrLights[l].Name);
						cboChnl_L11.Items.Add(arrLights[l].Name);
						cboChnl_L12.Items.Add(arrLights[l].Name);
						cboChnl_L13.Items.Add(arrLights[l].Name);
						cboChnl_L14.Items.Add(arrLights[l].Name);
						cboChnl_L15.Items.Add(arrLights[l].Name);
						cboChnl_L16.Items.Add(arrLights[l].Name);
						cboChnl_L17.Items.Add(arrLights[l].Name);
						cboChnl_L18.Items.Add(arrLights[l].Name);
						cboChnl_L19.Items.Add(arrLights[l].Name);
						cboChnl_L20.Items.Add(arrLights[l].Name);
						cboChnl_L21.Items.Add(arrLights[l].Name);
						cboChnl_L22.Items.Add(arrLights[l].Name);
						cboChnl_L23.Items.Add(arrLights[l].Name);
						cboChnl_L24.Items.Add(arrLights[l].Name);
						cboChnl_L25.Items.Add(arrLights[l].Name);
						cboChnl_L26.Items.Add(arrLights[l].Name);
						cboChnl_L27.Items.Add(arrLights[l].Name);
						cboChnl_L28.Items.Add(arrLights[l].Name);
						cboChnl_L29.Items.Add(arrLights[l].Name);
						cboChnl_L30.Items.Add(arrLights[l].Name);
						cboChnl_L31.Items.Add(arrLights[l].Name);
						cboChnl_L32.Items.Add(arrLights[l].Name);
						cboChnl_L33.Items.Add(arrLights[l].Name);
						cboChnl_L34.Items.Add(arrLights[l].Name);
						cboChnl_L35.Items.Add(arrLights[l].Name);
						cboChnl_L36.Items.Add(arrLights[l].Name);
						cboChnl_L37.Items.Add(arrLights[l].Name);
						cboChnl_L38.Items.Add(arrLights[l].Name);
						cboChnl_L39.Items.Add(arrLights[l].Name);
						cboChnl_L40.Items.Add(arrLights[l].Name);
						cboChnl_L41.Items.Add(arrLights[l].Name);
						cboChnl_L42.Items.Add(arrLights[l].Name);
						cboChnl_L43.Items.Add(arrLights[l].Name);
						cboChnl_L44.Items.Add(arrLights[l].Name);
						cboChnl_L45.Items.Add(arrLights[l].Name);
						cboChnl_L46.Items.Add(arrLights[l].Name);
						cboChnl_L47.Items.Add(arrLights[l].Name);
						cboChnl_L48.Items.Add(arrLights[l].Name);
						cboChnl_L49.Items.Add(arrLights[l].Name);
						cboChnl_L50.Items.Add(arrLights[l].Name);
						cboChnl_L51.Items.Add(arrLights[l].Name);
						cboChnl_L52.Items.Add(arrLights[l].Name);
						cboChnl_L53.Items.Add(arrLights[l].Name);
						cboChnl_L54.Items.Add(arrLights[l].Name);
						cboChnl_L55.Items.Add(arrLights[l].Name);
						cboChnl_L56.Items.Add(arrLights[l].Name);
						cboChnl_L57.Items.Add(arrLights[l].Name);
						cboChnl_L58.Items.Add(arrLights[l].Name);
						cboChnl_L59.Items.Add(arrLights[l].Name);
						cboChnl_L60.Items.Add(arrLights[l].Name);
						cboChnl_L61.Items.Add(arrLights[l].Name);
						cboChnl_L62.Items.Add(arrLights[l].Name);
						cboChnl_L63.Items.Add(arrLights[l].Name);
						cboChnl_L64.Items.Add(arrLights[l].Name);
						
						// This branch leaves arrLightsLeft alone. Its mapping then comes only from
						// the second loop below.
						nF = (byte)(nF + 1);
					}
					else
					{
						// Only Location values 0 and 1 are listed for the left side. Lights with
						// any other Location are left out, and nF does not advance for them.
						if ((arrLights[l].Location == 0) || (arrLights[l].Location == 1))
						{
							cboChnl_L1.Items.Add(arrLights[l].Name);
							cboChnl_L2.Items.Add(arrLights[l].Name);
							cboChnl_L3.Items.Add(arrLights[l].Name);
							cboChnl_L4.Items.Add(arrLights[l].Name);
							cboChnl_L5.Items.Add(arrLights[l].Name);
							cboChnl_L6.Items.Add(arrLights[l].Name);
							cboChnl_L7.Items.Add(arrLights[l].Name);
							cboChnl_L8.Items.Add(arrLights[l].Name);
							cboChnl_L9.Items.Add(arrLights[l].Name);
							cboChnl_L10.Items.Add(arrLights[l].Name);
							cboChnl_L11.Items.Add(arrLights[l].Name);
							cboChnl_L12.Items.Add(arrLights[l].Name);
							cboChnl_L13.Items.Add(arrLights[l].Name);
							cboChnl_L14.Items.Add(arrLights[l].Name);
							cboChnl_L15.Items.Add(arrLights[l].Name);
							cboChnl_L16.Items.Add(arrLights[l].Name);
							cboChnl_L17.Items.Add(arrLights[l].Name);
							cboChnl_L18.Items.Add(arrLights[l].Name);
							cboChnl_L19.Items.Add(arrLights[l].Name);
							cboChnl_L20.Items.Add(arrLights[l].Name);
							cboChnl_L21.Items.Add(arrLights[l].Name);
							cboChnl_L22.Items.Add(arrLights[l].Name);
							cboChnl_L23.Items.Add(arrLights[l].Name);
							cboChnl_L24.Items.Add(arrLights[l].Name);
							cboChnl_L25.Items.Add(arrLights[l].Name);
							cboChnl_L26.Items.Add(arrLights[l].Name);
							cboChnl_L27.Items.Add(arrLights[l].Name);
							cboChnl_L28.Items.Add(arrLights[l].Name);
							cboChnl_L29.Items.Add(arrLights[l].Name);
							cboChnl_L30.Items.Add(arrLights[l].Name);
							cboChnl_L31.Items.Add(arrLights[l].Name);
							cboChnl_L32.Items.Add(arrLights[l].Name);
							cboChnl_L33.Items.Add(arrLights[l].Name);
							cboChnl_L34.Items.Add(arrLights[l].Name);
							cboChnl_L35.Items.Add(arrLights[l].Name);
							cboChnl_L36.Items.Add(arrLights[l].Name);
							cboChnl_L37.Items.Add(arrLights[l].Name);
							cboChnl_L38.Items.Add(arrLights[l].Name);
							cboChnl_L39.Items.Add(arrLights[l].Name);
							cboChnl_L40.Items.Add(arrLights[l].Name);
							cboChnl_L41.Items.Add(arrLights[l].Name);
							cboChnl_L42.Items.Add(arrLights[l].Name);
							cboChnl_L43.Items.Add(arrLights[l].Name);
							cboChnl_L44.Items.Add(arrLights[l].Name);
							cboChnl_L45.Items.Add(arrLights[l].Name);
							cboChnl_L46.Items.Add(arrLights[l].Name);
							cboChnl_L47.Items.Add(arrLights[l].Name);
							cboChnl_L48.Items.Add(arrLights[l].Name);
							cboChnl_L49.Items.Add(arrLights[l].Name);
							cboChnl_L50.Items.Add(arrLights[l].Name);
							cboChnl_L51.Items.Add(arrLights[l].Name);
							cboChnl_L52.Items.Add(arrLights[l].Name);
							cboChnl_L53.Items.Add(arrLights[l].Name);
							cboChnl_L54.Items.Add(arrLights[l].Name);
							cboChnl_L55.Items.Add(arrLights[l].Name);
							cboChnl_L56.Items.Add(arrLights[l].Name);
							cboChnl_L57.Items.Add(arrLights[l].Name);
							cboChnl_L58.Items.Add(arrLights[l].Name);
							cboChnl_L59.Items.Add(arrLights[l].Name);
							cboChnl_L60.Items.Add(arrLights[l].Name);
							cboChnl_L61.Items.Add(arrLights[l].Name);
							cboChnl_L62.Items.Add(arrLights[l].Name);
							cboChnl_L63.Items.Add(arrLights[l].Name);
							cboChnl_L64.Items.Add(arrLights[l].Name);

							
							// Stores the arrLights index at position nF, counting from the first
							// listed light. The second loop overwrites positions 1 to nF with the
							// mapping shifted by one for the blank entry, so this value survives
							// only in position 0.
							arrLightsLeft[nF] = l;
							
							nF = (byte)(nF + 1);
						}
					}
				}
			}
			
			// Runs for counts 0 through nF, one pass for each item in cboChnl_L1, the blank entry
			// included. For example, take lights A (Location 0), B (Location 2), an unnamed light,
			// and C (Location 1), with blnLeftAllFunctions false. The items become blank, A, C,
			// and nF is 2. The first loop leaves arrLightsLeft as [0, 3]. This loop then gives [0,
			// 0, 3]: count 1 finds A at 0, and count 2 finds C at 3.
			for (int count = 0; count < nF + 1; count++)
			{
				// Selecting in cboChnl_L1 is only used to read the item text. It leaves cboChnl_L1
				// pointing at index nF, so it is set back to the blank entry after this loop.
				cboChnl_L1.SelectedIndex = count;
				
				// Reads the text of the item at index count. At count 0 this is the blank entry,
				// which matches no light unless a light is named with a single space, so
				// arrLightsLeft[0] keeps its earlier value.
				string sLight = cboChnl_L1.SelectedItem.ToString();
				
				// Searches all of arrLights by name, not just the lights listed on the left. The
				// loop does not stop at the first hit, so if two lights share a name, the higher
				// array index is the one stored.
				for (byte w = 0; w < arrLights.Length; w++)
				{
					if (arrLights[w].Name == sLight)
					{
						// After this step, arrLightsLeft[k] is the arrLights index of item k in
						// any left channel box, for k from 1 to nF.
						arrLightsLeft[count] = w;
					}
				}
			}

			cboChnl_L1.SelectedIndex = 0;

			// Saved selections sit in section "Left" under keys Chnl_L1 to Chnl_L64. Each value is
			// an item index into the lists built above.
			IniFile objINI = new IniFile(LightFile);
			// A single try covers all 64 boxes. The first failure stops the rest, whether from
			// non-numeric text, a number outside the Int16 range, or an index outside -1 to the
			// box's item count minus one. Boxes before the failure keep their restored index.
			// Boxes after it stay at -1, except cboChnl_L1, which stays on the blank entry.
			try	{
				// Each assignment that changes the index may run any SelectedIndexChanged handler
				// attached to the box while the rest are still being filled in.
				cboChnl_L1.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L1"));
				cboChnl_L2.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L2"));
				cboChnl_L3.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L3"));
				cboChnl_L4.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L4"));
				cboChnl_L5.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L5"));
				cboChnl_L6.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L6"));
				cboChnl_L7.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L7"));
				cboChnl_L8.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L8"));
				cboChnl_L9.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L9"));
				cboChnl_L10.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L10"));
				cboChnl_L11.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L11"));
				cboChnl_L12.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L12"));
				cboChnl_L13.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L13"));
				cboChnl_L14.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L14"));
				cboChnl_L15.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L15"));
				cboChnl_L16.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L16"));
				cboChnl_L17.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L17"));
				cboChnl_L18.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L18"));
				cboChnl_L19.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L19"));
				cboChnl_L20.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L20"));
				cboChnl_L21.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L21"));
				cboChnl_L22.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L22"));
				cboChnl_L23.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L23"));
				cboChnl_L24.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L24"));
				cboChnl_L25.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L25"));
				cboChnl_L26.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L26"));
				cboChnl_L27.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L27"));
				cboChnl_L28.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L28"));
				cboChnl_L29.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L29"));
				cboChnl_L30.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L30"));
				cboChnl_L31.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L31"));
				cboChnl_L32.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L32"));
				cboChnl_L33.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L33"));
				cboChnl_L34.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L34"));
				cboChnl_L35.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L35"));
				cboChnl_L36.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L36"));
				cboChnl_L37.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L37"));
				cboChnl_L38.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L38"));
				cboChnl_L39.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L39"));
				cboChnl_L40.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L40"));
				cboChnl_L41.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L41"));
				cboChnl_L42.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L42"));
				cboChnl_L43.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L43"));
				cboChnl_L44.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L44"));
				cboChnl_L45.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L45"));
				cboChnl_L46.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L46"));
				cboChnl_L47.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L47"));
				cboChnl_L48.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L48"));
				cboChnl_L49.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L49"));
				cboChnl_L50.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L50"));
				cboChnl_L51.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L51"));
				cboChnl_L52.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L52"));
				cboChnl_L53.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L53"));
				cboChnl_L54.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L54"));
				cboChnl_L55.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L55"));
				cboChnl_L56.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L56"));
				cboChnl_L57.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L57"));
				cboChnl_L58.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L58"));
				cboChnl_L59.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L59"));
				cboChnl_L60.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L60"));
				cboChnl_L61.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L61"));
				cboChnl_L62.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L62"));
				cboChnl_L63.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L63"));
				cboChnl_L64.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Left", "Chnl_L64"));
			}
			catch{}
			
			// Each Blink setting has its own try, so a bad or unreadable value replaces only that
			// one setting with its default and does not stop the others.
			try
			{
				cboSearch.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Blink", "Search"));
			}
			catch
			{
				// The default for Search is item index 1.
				cboSearch.SelectedIndex = 1;
			}			
			
			try
			{
				cboJfsSlow.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Blink", "JfsSlow"));
			}
			catch
			{
				// The default for JfsSlow is item index 0, the first entry in its list.
				cboJfsSlow.SelectedIndex = 0;
			}
			
			try
			{
				cboJfsFast.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Blink", "JfsFast"));
			}
			catch
			{
				// The default for JfsFast is item index 2, so that box needs at least three items.
				cboJfsFast.SelectedIndex = 2;
			}
			
			try
			{
				cboEpu.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Blink", "Epu"));
			}
			catch
			{
				// The default for Epu is item index 2, the same as for JfsFast.
				cboEpu.SelectedIndex = 2;
			}
			
			try
			{
				cboEcmAspis.SelectedIndex = Convert.ToInt16(objINI.IniReadValue("Blink", "EcmAspis"));
			}
			catch
			{
				// The default for EcmAspis is item index 1. This is the last setting read, and
				// nothing else is restored after it.
				cboEcmAspis.SelectedIndex = 1;
			}			
		}		
	}
}
