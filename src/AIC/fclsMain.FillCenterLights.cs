/*
 * Fills the center-panel channel pickers with light names drawn from the shared arrLights table,
 * derives arrLightsCenter so that a picker position can be turned back into an arrLights index,
 * and then applies the channel and blink selections stored in the LightFile settings file through
 * IniFile. The steps depend on their order: the item lists are rebuilt and the blank entry placed
 * first, and only then are saved positions applied, because the stored numbers are positions in
 * those lists. The method reads the form fields arrLights, blnCenterAllFunctions and LightFile. It
 * writes arrLightsCenter and the selections of the cboChnl_C pickers and of six blink pickers.
 * Channel positions share one error path, while each blink picker has its own fallback.
 */
using System;
using System.Windows.Forms;
using F4SharedMem;
namespace AIC
{
    public partial class fclsMain : UsbAwareForm
    {
        /// <summary>
        /// Rebuilds all 128 center channel pickers from arrLights and then restores their saved
        /// selections from LightFile. If blnCenterAllFunctions is true, every named light is
        /// listed. Otherwise only lights whose Location is 0 or 2 are listed. Every picker gets the
        /// same item list in the same order, so one index means the same light in all 128 pickers.
        /// The mapping table arrLightsCenter is built from cboChnl_C1 alone, and that relies on
        /// this.
        /// </summary>
        private void FillCenterLights()
        {
            // Counts the lights added to each picker, not counting the leading blank entry. Each
            // picker then holds count + 1 items. The mapping loop below walks indices 0 through
            // count for that reason. Its byte type caps it at 255.
            byte count = 0;
            // Items are cleared first so that calling this again, for example after
            // blnCenterAllFunctions or arrLights changes, does not add the names a second time.
            // Duplicates would shift every index and break the saved selections.
            cboChnl_C1.Items.Clear();
            // Every picker from cboChnl_C2 onward is cleared exactly like cboChnl_C1. The mapping
            // built later reads only cboChnl_C1 and assumes the other lists match it item for
            // item, so a picker left out here would keep its old entries ahead of the new ones.
            cboChnl_C2.Items.Clear();
            cboChnl_C3.Items.Clear();
            cboChnl_C4.Items.Clear();
            cboChnl_C5.Items.Clear();
            cboChnl_C6.Items.Clear();
            cboChnl_C7.Items.Clear();
            cboChnl_C8.Items.Clear();
            cboChnl_C9.Items.Clear();
            cboChnl_C10.Items.Clear();
            cboChnl_C11.Items.Clear();
            cboChnl_C12.Items.Clear();
            cboChnl_C13.Items.Clear();
            cboChnl_C14.Items.Clear();
            cboChnl_C15.Items.Clear();
            cboChnl_C16.Items.Clear();
            cboChnl_C17.Items.Clear();
            cboChnl_C18.Items.Clear();
            cboChnl_C19.Items.Clear();
            cboChnl_C20.Items.Clear();
            cboChnl_C21.Items.Clear();
            cboChnl_C22.Items.Clear();
            cboChnl_C23.Items.Clear();
            cboChnl_C24.Items.Clear();
            cboChnl_C25.Items.Clear();
            cboChnl_C26.Items.Clear();
            cboChnl_C27.Items.Clear();
            cboChnl_C28.Items.Clear();
            cboChnl_C29.Items.Clear();
            cboChnl_C30.Items.Clear();
            cboChnl_C31.Items.Clear();
            cboChnl_C32.Items.Clear();
            cboChnl_C33.Items.Clear();
            cboChnl_C34.Items.Clear();
            cboChnl_C35.Items.Clear();
            cboChnl_C36.Items.Clear();
            cboChnl_C37.Items.Clear();
            cboChnl_C38.Items.Clear();
            cboChnl_C39.Items.Clear();
            cboChnl_C40.Items.Clear();
            cboChnl_C41.Items.Clear();
            cboChnl_C42.Items.Clear();
            cboChnl_C43.Items.Clear();
            cboChnl_C44.Items.Clear();
            cboChnl_C45.Items.Clear();
            cboChnl_C46.Items.Clear();
            cboChnl_C47.Items.Clear();
            cboChnl_C48.Items.Clear();
            cboChnl_C49.Items.Clear();
            cboChnl_C50.Items.Clear();
            cboChnl_C51.Items.Clear();
            cboChnl_C52.Items.Clear();
            cboChnl_C53.Items.Clear();
            cboChnl_C54.Items.Clear();
            cboChnl_C55.Items.Clear();
            cboChnl_C56.Items.Clear();
            cboChnl_C57.Items.Clear();
            cboChnl_C58.Items.Clear();
            cboChnl_C59.Items.Clear();
            cboChnl_C60.Items.Clear();
            cboChnl_C61.Items.Clear();
            cboChnl_C62.Items.Clear();
            cboChnl_C63.Items.Clear();
            cboChnl_C64.Items.Clear();
            cboChnl_C65.Items.Clear();
            cboChnl_C66.Items.Clear();
            cboChnl_C67.Items.Clear();
            cboChnl_C68.Items.Clear();
            cboChnl_C69.Items.Clear();
            cboChnl_C70.Items.Clear();
            cboChnl_C71.Items.Clear();
            cboChnl_C72.Items.Clear();
            cboChnl_C73.Items.Clear();
            cboChnl_C74.Items.Clear();
            cboChnl_C75.Items.Clear();
            cboChnl_C76.Items.Clear();
            cboChnl_C77.Items.Clear();
            cboChnl_C78.Items.Clear();
            cboChnl_C79.Items.Clear();
            cboChnl_C80.Items.Clear();
            cboChnl_C81.Items.Clear();
            cboChnl_C82.Items.Clear();
            cboChnl_C83.Items.Clear();
            cboChnl_C84.Items.Clear();
            cboChnl_C85.Items.Clear();
            cboChnl_C86.Items.Clear();
            cboChnl_C87.Items.Clear();
            cboChnl_C88.Items.Clear();
            cboChnl_C89.Items.Clear();
            cboChnl_C90.Items.Clear();
            cboChnl_C91.Items.Clear();
            cboChnl_C92.Items.Clear();
            cboChnl_C93.Items.Clear();
            cboChnl_C94.Items.Clear();
            cboChnl_C95.Items.Clear();
            cboChnl_C96.Items.Clear();
            cboChnl_C97.Items.Clear();
            cboChnl_C98.Items.Clear();
            cboChnl_C99.Items.Clear();
            cboChnl_C100.Items.Clear();
            cboChnl_C101.Items.Clear();
            cboChnl_C102.Items.Clear();
            cboChnl_C103.Items.Clear();
            cboChnl_C104.Items.Clear();
            cboChnl_C105.Items.Clear();
            cboChnl_C106.Items.Clear();
            cboChnl_C107.Items.Clear();
            cboChnl_C108.Items.Clear();
            cboChnl_C109.Items.Clear();
            cboChnl_C110.Items.Clear();
            cboChnl_C111.Items.Clear();
            cboChnl_C112.Items.Clear();
            cboChnl_C113.Items.Clear();
            cboChnl_C114.Items.Clear();
            cboChnl_C115.Items.Clear();
            cboChnl_C116.Items.Clear();
            cboChnl_C117.Items.Clear();
            cboChnl_C118.Items.Clear();
            cboChnl_C119.Items.Clear();
            cboChnl_C120.Items.Clear();
            cboChnl_C121.Items.Clear();
            cboChnl_C122.Items.Clear();
            cboChnl_C123.Items.Clear();
            cboChnl_C124.Items.Clear();
            cboChnl_C125.Items.Clear();
            cboChnl_C126.Items.Clear();
            cboChnl_C127.Items.Clear();
            // cboChnl_C128 is the last center picker, and 128 is also the number of Chnl_C keys
            // the restore section below reads from the Center section.
            cboChnl_C128.Items.Clear();
            // The blank entry always sits at index 0. Index 0 therefore means "no light assigned"
            // for a channel, and real lights start at index 1. A stored value of 0 in the light
            // settings file restores an unassigned channel. Removing this entry would shift every
            // saved index down by one.
            cboChnl_C1.Items.Add(" ");
            // The blank is added to every picker before any light name, which is what puts it at
            // index 0 in all of them. Adding it after the names would move it to the end of each
            // list instead.
            cboChnl_C2.Items.Add(" ");
            cboChnl_C3.Items.Add(" ");
            cboChnl_C4.Items.Add(" ");
            cboChnl_C5.Items.Add(" ");
            cboChnl_C6.Items.Add(" ");
            cboChnl_C7.Items.Add(" ");
            cboChnl_C8.Items.Add(" ");
            cboChnl_C9.Items.Add(" ");
            cboChnl_C10.Items.Add(" ");
            cboChnl_C11.Items.Add(" ");
            cboChnl_C12.Items.Add(" ");
            cboChnl_C13.Items.Add(" ");
            cboChnl_C14.Items.Add(" ");
            cboChnl_C15.Items.Add(" ");
            cboChnl_C16.Items.Add(" ");
            cboChnl_C17.Items.Add(" ");
            cboChnl_C18.Items.Add(" ");
            cboChnl_C19.Items.Add(" ");
            cboChnl_C20.Items.Add(" ");
            cboChnl_C21.Items.Add(" ");
            cboChnl_C22.Items.Add(" ");
            cboChnl_C23.Items.Add(" ");
            cboChnl_C24.Items.Add(" ");
            cboChnl_C25.Items.Add(" ");
            cboChnl_C26.Items.Add(" ");
            cboChnl_C27.Items.Add(" ");
            cboChnl_C28.Items.Add(" ");
            cboChnl_C29.Items.Add(" ");
            cboChnl_C30.Items.Add(" ");
            cboChnl_C31.Items.Add(" ");
            cboChnl_C32.Items.Add(" ");
            cboChnl_C33.Items.Add(" ");
            cboChnl_C34.Items.Add(" ");
            cboChnl_C35.Items.Add(" ");
            cboChnl_C36.Items.Add(" ");
            cboChnl_C37.Items.Add(" ");
            cboChnl_C38.Items.Add(" ");
            cboChnl_C39.Items.Add(" ");
            cboChnl_C40.Items.Add(" ");
            cboChnl_C41.Items.Add(" ");
            cboChnl_C42.Items.Add(" ");
            cboChnl_C43.Items.Add(" ");
            cboChnl_C44.Items.Add(" ");
            cboChnl_C45.Items.Add(" ");
            cboChnl_C46.Items.Add(" ");
            cboChnl_C47.Items.Add(" ");
            cboChnl_C48.Items.Add(" ");
            cboChnl_C49.Items.Add(" ");
            cboChnl_C50.Items.Add(" ");
            cboChnl_C51.Items.Add(" ");
            cboChnl_C52.Items.Add(" ");
            cboChnl_C53.Items.Add(" ");
            cboChnl_C54.Items.Add(" ");
            cboChnl_C55.Items.Add(" ");
            cboChnl_C56.Items.Add(" ");
            cboChnl_C57.Items.Add(" ");
            cboChnl_C58.Items.Add(" ");
            cboChnl_C59.Items.Add(" ");
            cboChnl_C60.Items.Add(" ");
            cboChnl_C61.Items.Add(" ");
            cboChnl_C62.Items.Add(" ");
            cboChnl_C63.Items.Add(" ");
            cboChnl_C64.Items.Add(" ");
            cboChnl_C65.Items.Add(" ");
            cboChnl_C66.Items.Add(" ");
            cboChnl_C67.Items.Add(" ");
            cboChnl_C68.Items.Add(" ");
            cboChnl_C69.Items.Add(" ");
            cboChnl_C70.Items.Add(" ");
            cboChnl_C71.Items.Add(" ");
            cboChnl_C72.Items.Add(" ");
            cboChnl_C73.Items.Add(" ");
            cboChnl_C74.Items.Add(" ");
            cboChnl_C75.Items.Add(" ");
            cboChnl_C76.Items.Add(" ");
            cboChnl_C77.Items.Add(" ");
            cboChnl_C78.Items.Add(" ");
            cboChnl_C79.Items.Add(" ");
            cboChnl_C80.Items.Add(" ");
            cboChnl_C81.Items.Add(" ");
            cboChnl_C82.Items.Add(" ");
            cboChnl_C83.Items.Add(" ");
            cboChnl_C84.Items.Add(" ");
            cboChnl_C85.Items.Add(" ");
            cboChnl_C86.Items.Add(" ");
            cboChnl_C87.Items.Add(" ");
            cboChnl_C88.Items.Add(" ");
            cboChnl_C89.Items.Add(" ");
            cboChnl_C90.Items.Add(" ");
            cboChnl_C91.Items.Add(" ");
            cboChnl_C92.Items.Add(" ");
            cboChnl_C93.Items.Add(" ");
            cboChnl_C94.Items.Add(" ");
            cboChnl_C95.Items.Add(" ");
            cboChnl_C96.Items.Add(" ");
            cboChnl_C97.Items.Add(" ");
            cboChnl_C98.Items.Add(" ");
            cboChnl_C99.Items.Add(" ");
            cboChnl_C100.Items.Add(" ");
            cboChnl_C101.Items.Add(" ");
            cboChnl_C102.Items.Add(" ");
            cboChnl_C103.Items.Add(" ");
            cboChnl_C104.Items.Add(" ");
            cboChnl_C105.Items.Add(" ");
            cboChnl_C106.Items.Add(" ");
            cboChnl_C107.Items.Add(" ");
            cboChnl_C108.Items.Add(" ");
            cboChnl_C109.Items.Add(" ");
            cboChnl_C110.Items.Add(" ");
            cboChnl_C111.Items.Add(" ");
            cboChnl_C112.Items.Add(" ");
            cboChnl_C113.Items.Add(" ");
            cboChnl_C114.Items.Add(" ");
            cboChnl_C115.Items.Add(" ");
            cboChnl_C116.Items.Add(" ");
            cboChnl_C117.Items.Add(" ");
            cboChnl_C118.Items.Add(" ");
            cboChnl_C119.Items.Add(" ");
            cboChnl_C120.Items.Add(" ");
            cboChnl_C121.Items.Add(" ");
            cboChnl_C122.Items.Add(" ");
            cboChnl_C123.Items.Add(" ");
            cboChnl_C124.Items.Add(" ");
            cboChnl_C125.Items.Add(" ");
            cboChnl_C126.Items.Add(" ");
            cboChnl_C127.Items.Add(" ");
            // Once all 128 blanks are in, each picker holds exactly one item. If no light passes
            // the tests below, count stays 0, the mapping loop runs only for the blank, and the
            // blank is the only choice in every picker.
            cboChnl_C128.Items.Add(" ");
            // The loop index is a byte because it is stored straight into arrLightsCenter. The
            // picker order follows the order of arrLights, with skipped entries left out.
            for (byte i = 0; i < arrLights.Length; i++)
            {
                // Entries with an empty Name are unused slots and never appear in the pickers.
                // They also do not advance count, so later lights close up the gap. For example,
                // with names A, "", B, the pickers hold " ", A, B.
                if (arrLights[i].Name != "")
                {
                    // With all functions allowed, the Location filter is skipped entirely and
                    // every named light is listed, whatever panel it belongs to.
                    if (blnCenterAllFunctions == true)
                    {
                        // In this branch arrLightsCenter is not written inside the loop. Its
                        // entries for picker positions 1 through count come only from the name
                        // search further down, and entry 0 keeps the value it had before this call
                        // unless some light is named with a single space.
                        cboChnl_C1.Items.Add(arrLights[i].Name);
                        // A null Name passes the empty-name test above, and Items.Add would then
                        // throw ArgumentNullException partway through this run. The earlier
                        // pickers would then already hold the name and the later ones would not.
                        cboChnl_C2.Items.Add(arrLights[i].Name);
                        cboChnl_C3.Items.Add(arrLights[i].Name);
                        cboChnl_C4.Items.Add(arrLights[i].Name);
                        cboChnl_C5.Items.Add(arrLights[i].Name);
                        cboChnl_C6.Items.Add(arrLights[i].Name);
                        cboChnl_C7.Items.Add(arrLights[i].Name);
                        cboChnl_C8.Items.Add(arrLights[i].Name);
                        cboChnl_C9.Items.Add(arrLights[i].Name);
                        cboChnl_C10.Items.Add(arrLights[i].Name);
                        cboChnl_C11.Items.Add(arrLights[i].Name);
                        cboChnl_C12.Items.Add(arrLights[i].Name);
                        cboChnl_C13.Items.Add(arrLights[i].Name);
                        cboChnl_C14.Items.Add(arrLights[i].Name);
                        cboChnl_C15.Items.Add(arrLights[i].Name);
                        cboChnl_C16.Items.Add(arrLights[i].Name);
                        cboChnl_C17.Items.Add(arrLights[i].Name);
                        cboChnl_C18.Items.Add(arrLights[i].Name);
                        cboChnl_C19.Items.Add(arrLights[i].Name);
                        cboChnl_C20.Items.Add(arrLights[i].Name);
                        cboChnl_C21.Items.Add(arrLights[i].Name);
                        cboChnl_C22.Items.Add(arrLights[i].Name);
                        cboChnl_C23.Items.Add(arrLights[i].Name);
                        cboChnl_C24.Items.Add(arrLights[i].Name);
                        cboChnl_C25.Items.Add(arrLights[i].Name);
                        cboChnl_C26.Items.Add(arrLights[i].Name);
                        cboChnl_C27.Items.Add(arrLights[i].Name);
                        cboChnl_C28.Items.Add(arrLights[i].Name);
                        cboChnl_C29.Items.Add(arrLights[i].Name);
                        cboChnl_C30.Items.Add(arrLights[i].Name);
                        cboChnl_C31.Items.Add(arrLights[i].Name);
                        cboChnl_C32.Items.Add(arrLights[i].Name);
                        cboChnl_C33.Items.Add(arrLights[i].Name);
                        cboChnl_C34.Items.Add(arrLights[i].Name);
                        cboChnl_C35.Items.Add(arrLights[i].Name);
                        cboChnl_C36.Items.Add(arrLights[i].Name);
                        cboChnl_C37.Items.Add(arrLights[i].Name);
                        cboChnl_C38.Items.Add(arrLights[i].Name);
                        cboChnl_C39.Items.Add(arrLights[i].Name);
                        cboChnl_C40.Items.Add(arrLights[i].Name);
                        cboChnl_C41.Items.Add(arrLights[i].Name);
                        cboChnl_C42.Items.Add(arrLights[i].Name);
                        cboChnl_C43.Items.Add(arrLights[i].Name);
                        cboChnl_C44.Items.Add(arrLights[i].Name);
                        cboChnl_C45.Items.Add(arrLights[i].Name);
                        cboChnl_C46.Items.Add(arrLights[i].Name);
                        cboChnl_C47.Items.Add(arrLights[i].Name);
                        cboChnl_C48.Items.Add(arrLights[i].Name);
                        cboChnl_C49.Items.Add(arrLights[i].Name);
                        cboChnl_C50.Items.Add(arrLights[i].Name);
                        cboChnl_C51.Items.Add(arrLights[i].Name);
                        cboChnl_C52.Items.Add(arrLights[i].Name);
                        cboChnl_C53.Items.Add(arrLights[i].Name);
                        cboChnl_C54.Items.Add(arrLights[i].Name);
                        cboChnl_C55.Items.Add(arrLights[i].Name);
                        cboChnl_C56.Items.Add(arrLights[i].Name);
                        cboChnl_C57.Items.Add(arrLights[i].Name);
                        cboChnl_C58.Items.Add(arrLights[i].Name);
                        cboChnl_C59.Items.Add(arrLights[i].Name);
                        cboChnl_C60.Items.Add(arrLights[i].Name);
                        cboChnl_C61.Items.Add(arrLights[i].Name);
                        cboChnl_C62.Items.Add(arrLights[i].Name);
                        cboChnl_C63.Items.Add(arrLights[i].Name);
                        cboChnl_C64.Items.Add(arrLights[i].Name);
                        cboChnl_C65.Items.Add(arrLights[i].Name);
                        cboChnl_C66.Items.Add(arrLights[i].Name);
                        cboChnl_C67.Items.Add(arrLights[i].Name);
                        cboChnl_C68.Items.Add(arrLights[i].Name);
                        cboChnl_C69.Items.Add(arrLights[i].Name);
                        cboChnl_C70.Items.Add(arrLights[i].Name);
                        cboChnl_C71.Items.Add(arrLights[i].Name);
                        cboChnl_C72.Items.Add(arrLights[i].Name);
                        cboChnl_C73.Items.Add(arrLights[i].Name);
                        cboChnl_C74.Items.Add(arrLights[i].Name);
                        cboChnl_C75.Items.Add(arrLights[i].Name);
                        cboChnl_C76.Items.Add(arrLights[i].Name);
                        cboChnl_C77.Items.Add(arrLights[i].Name);
                        cboChnl_C78.Items.Add(arrLights[i].Name);
                        cboChnl_C79.Items.Add(arrLights[i].Name);
                        cboChnl_C80.Items.Add(arrLights[i].Name);
                        cboChnl_C81.Items.Add(arrLights[i].Name);
                        cboChnl_C82.Items.Add(arrLights[i].Name);
                        cboChnl_C83.Items.Add(arrLights[i].Name);
                        cboChnl_C84.Items.Add(arrLights[i].Name);
                        cboChnl_C85.Items.Add(arrLights[i].Name);
                        cboChnl_C86.Items.Add(arrLights[i].Name);
                        cboChnl_C87.Items.Add(arrLights[i].Name);
                        cboChnl_C88.Items.Add(arrLights[i].Name);
                        cboChnl_C89.Items.Add(arrLights[i].Name);
                        cboChnl_C90.Items.Add(arrLights[i].Name);
                        cboChnl_C91.Items.Add(arrLights[i].Name);
                        cboChnl_C92.Items.Add(arrLights[i].Name);
                        cboChnl_C93.Items.Add(arrLights[i].Name);
                        cboChnl_C94.Items.Add(arrLights[i].Name);
                        cboChnl_C95.Items.Add(arrLights[i].Name);
                        cboChnl_C96.Items.Add(arrLights[i].Name);
                        cboChnl_C97.Items.Add(arrLights[i].Name);
                        cboChnl_C98.Items.Add(arrLights[i].Name);
                        cboChnl_C99.Items.Add(arrLights[i].Name);
                        cboChnl_C100.Items.Add(arrLights[i].Name);
                        cboChnl_C101.Items.Add(arrLights[i].Name);
                        cboChnl_C102.Items.Add(arrLights[i].Name);
                        cboChnl_C103.Items.Add(arrLights[i].Name);
                        cboChnl_C104.Items.Add(arrLights[i].Name);
                        cboChnl_C105.Items.Add(arrLights[i].Name);
                        cboChnl_C106.Items.Add(arrLights[i].Name);
                        cboChnl_C107.Items.Add(arrLights[i].Name);
                        cboChnl_C108.Items.Add(arrLights[i].Name);
                        cboChnl_C109.Items.Add(arrLights[i].Name);
                        cboChnl_C110.Items.Add(arrLights[i].Name);
                        cboChnl_C111.Items.Add(arrLights[i].Name);
                        cboChnl_C112.Items.Add(arrLights[i].Name);
                        cboChnl_C113.Items.Add(arrLights[i].Name);
                        cboChnl_C114.Items.Add(arrLights[i].Name);
                        cboChnl_C115.Items.Add(arrLights[i].Name);
                        cboChnl_C116.Items.Add(arrLights[i].Name);
                        cboChnl_C117.Items.Add(arrLights[i].Name);
                        cboChnl_C118.Items.Add(arrLights[i].Name);
                        cboChnl_C119.Items.Add(arrLights[i].Name);
                        cboChnl_C120.Items.Add(arrLights[i].Name);
                        cboChnl_C121.Items.Add(arrLights[i].Name);
                        cboChnl_C122.Items.Add(arrLights[i].Name);
                        cboChnl_C123.Items.Add(arrLights[i].Name);
                        cboChnl_C124.Items.Add(arrLights[i].Name);
                        cboChnl_C125.Items.Add(arrLights[i].Name);
                        cboChnl_C126.Items.Add(arrLights[i].Name);
                        cboChnl_C127.Items.Add(arrLights[i].Name);
                        // After the 128th add, all pickers again have the same length: count + 2
                        // items at this point, since count has not yet been incremented.
                        cboChnl_C128.Items.Add(arrLights[i].Name);
                        // count advances once per listed light, not once per picker, because all
                        // 128 pickers received the same name.
                        count++;
                    }
                    else
                    {
                        // Only Location 0 or Location 2 qualifies for the center panel in filtered
                        // mode. Lights with any other Location are left out of the pickers and do
                        // not advance count.
                        if (arrLights[i].Location == 0 || arrLights[i].Location == 2)
                        {
                            // These are the same 128 adds as in the unfiltered branch. Keeping the
                            // two runs of calls identical keeps picker indices aligned whichever
                            // mode is active.
                            cboChnl_C1.Items.Add(arrLights[i].Name);
                            cboChnl_C2.Items.Add(arrLights[i].Name);
                            cboChnl_C3.Items.Add(arrLights[i].Name);
                            cboChnl_C4.Items.Add(arrLights[i].Name);
                            cboChnl_C5.Items.Add(arrLights[i].Name);
                            cboChnl_C6.Items.Add(arrLights[i].Name);
                            cboChnl_C7.Items.Add(arrLights[i].Name);
                            cboChnl_C8.Items.Add(arrLights[i].Name);
                            cboChnl_C9.Items.Add(arrLights[i].Name);
                            cboChnl_C10.Items.Add(arrLights[i].Name);
                            cboChnl_C11.Items.Add(arrLights[i].Name);
                            cboChnl_C12.Items.Add(arrLights[i].Name);
                            cboChnl_C13.Items.Add(arrLights[i].Name);
                            cboChnl_C14.Items.Add(arrLights[i].Name);
                            cboChnl_C15.Items.Add(arrLights[i].Name);
                            cboChnl_C16.Items.Add(arrLights[i].Name);
                            cboChnl_C17.Items.Add(arrLights[i].Name);
                            cboChnl_C18.Items.Add(arrLights[i].Name);
                            cboChnl_C19.Items.Add(arrLights[i].Name);
                            cboChnl_C20.Items.Add(arrLights[i].Name);
                            cboChnl_C21.Items.Add(arrLights[i].Name);
                            cboChnl_C22.Items.Add(arrLights[i].Name);
                            cboChnl_C23.Items.Add(arrLights[i].Name);
                            cboChnl_C24.Items.Add(arrLights[i].Name);
                            cboChnl_C25.Items.Add(arrLights[i].Name);
                            cboChnl_C26.Items.Add(arrLights[i].Name);
                            cboChnl_C27.Items.Add(arrLights[i].Name);
                            cboChnl_C28.Items.Add(arrLights[i].Name);
                            cboChnl_C29.Items.Add(arrLights[i].Name);
                            cboChnl_C30.Items.Add(arrLights[i].Name);
                            cboChnl_C31.Items.Add(arrLights[i].Name);
                            cboChnl_C32.Items.Add(arrLights[i].Name);
                            cboChnl_C33.Items.Add(arrLights[i].Name);
                            cboChnl_C34.Items.Add(arrLights[i].Name);
                            cboChnl_C35.Items.Add(arrLights[i].Name);
                            cboChnl_C36.Items.Add(arrLights[i].Name);
                            cboChnl_C37.Items.Add(arrLights[i].Name);
                            cboChnl_C38.Items.Add(arrLights[i].Name);
                            cboChnl_C39.Items.Add(arrLights[i].Name);
                            cboChnl_C40.Items.Add(arrLights[i].Name);
                            cboChnl_C41.Items.Add(arrLights[i].Name);
                            cboChnl_C42.Items.Add(arrLights[i].Name);
                            cboChnl_C43.Items.Add(arrLights[i].Name);
                            cboChnl_C44.Items.Add(arrLights[i].Name);
                            cboChnl_C45.Items.Add(arrLights[i].Name);
                            cboChnl_C46.Items.Add(arrLights[i].Name);
                            cboChnl_C47.Items.Add(arrLights[i].Name);
                            cboChnl_C48.Items.Add(arrLights[i].Name);
                            cboChnl_C49.Items.Add(arrLights[i].Name);
                            cboChnl_C50.Items.Add(arrLights[i].Name);
                            cboChnl_C51.Items.Add(arrLights[i].Name);
                            cboChnl_C52.Items.Add(arrLights[i].Name);
                            cboChnl_C53.Items.Add(arrLights[i].Name);
                            cboChnl_C54.Items.Add(arrLights[i].Name);
                            cboChnl_C55.Items.Add(arrLights[i].Name);
                            cboChnl_C56.Items.Add(arrLights[i].Name);
                            cboChnl_C57.Items.Add(arrLights[i].Name);
                            cboChnl_C58.Items.Add(arrLights[i].Name);
                            cboChnl_C59.Items.Add(arrLights[i].Name);
                            cboChnl_C60.Items.Add(arrLights[i].Name);
                            cboChnl_C61.Items.Add(arrLights[i].Name);
                            cboChnl_C62.Items.Add(arrLights[i].Name);
                            cboChnl_C63.Items.Add(arrLights[i].Name);
                            cboChnl_C64.Items.Add(arrLights[i].Name);
                            cboChnl_C65.Items.Add(arrLights[i].Name);
                            cboChnl_C66.Items.Add(arrLights[i].Name);
                            cboChnl_C67.Items.Add(arrLights[i].Name);
                            cboChnl_C68.Items.Add(arrLights[i].Name);
                            cboChnl_C69.Items.Add(arrLights[i].Name);
                            cboChnl_C70.Items.Add(arrLights[i].Name);
                            cboChnl_C71.Items.Add(arrLights[i].Name);
                            cboChnl_C72.Items.Add(arrLights[i].Name);
                            cboChnl_C73.Items.Add(arrLights[i].Name);
                            cboChnl_C74.Items.Add(arrLights[i].Name);
                            cboChnl_C75.Items.Add(arrLights[i].Name);
                            cboChnl_C76.Items.Add(arrLights[i].Name);
                            cboChnl_C77.Items.Add(arrLights[i].Name);
                            cboChnl_C78.Items.Add(arrLights[i].Name);
                            cboChnl_C79.Items.Add(arrLights[i].Name);
                            cboChnl_C80.Items.Add(arrLights[i].Name);
                            cboChnl_C81.Items.Add(arrLights[i].Name);
                            cboChnl_C82.Items.Add(arrLights[i].Name);
                            cboChnl_C83.Items.Add(arrLights[i].Name);
                            cboChnl_C84.Items.Add(arrLights[i].Name);
                            cboChnl_C85.Items.Add(arrLights[i].Name);
                            cboChnl_C86.Items.Add(arrLights[i].Name);
                            cboChnl_C87.Items.Add(arrLights[i].Name);
                            cboChnl_C88.Items.Add(arrLights[i].Name);
                            cboChnl_C89.Items.Add(arrLights[i].Name);
                            cboChnl_C90.Items.Add(arrLights[i].Name);
                            cboChnl_C91.Items.Add(arrLights[i].Name);
                            cboChnl_C92.Items.Add(arrLights[i].Name);
                            cboChnl_C93.Items.Add(arrLights[i].Name);
                            cboChnl_C94.Items.Add(arrLights[i].Name);
                            cboChnl_C95.Items.Add(arrLights[i].Name);
                            cboChnl_C96.Items.Add(arrLights[i].Name);
                            cboChnl_C97.Items.Add(arrLights[i].Name);
                            cboChnl_C98.Items.Add(arrLights[i].Name);
                            cboChnl_C99.Items.Add(arrLights[i].Name);
                            cboChnl_C100.Items.Add(arrLights[i].Name);
                            cboChnl_C101.Items.Add(arrLights[i].Name);
                            cboChnl_C102.Items.Add(arrLights[i].Name);
                            cboChnl_C103.Items.Add(arrLights[i].Name);
                            cboChnl_C104.Items.Add(arrLights[i].Name);
                            cboChnl_C105.Items.Add(arrLights[i].Name);
                            cboChnl_C106.Items.Add(arrLights[i].Name);
                            cboChnl_C107.Items.Add(arrLights[i].Name);
                            cboChnl_C108.Items.Add(arrLights[i].Name);
                            cboChnl_C109.Items.Add(arrLights[i].Name);
                            cboChnl_C110.Items.Add(arrLights[i].Name);
                            cboChnl_C111.Items.Add(arrLights[i].Name);
                            cboChnl_C112.Items.Add(arrLights[i].Name);
                            cboChnl_C113.Items.Add(arrLights[i].Name);
                            cboChnl_C114.Items.Add(arrLights[i].Name);
                            cboChnl_C115.Items.Add(arrLights[i].Name);
                            cboChnl_C116.Items.Add(arrLights[i].Name);
                            cboChnl_C117.Items.Add(arrLights[i].Name);
                            cboChnl_C118.Items.Add(arrLights[i].Name);
                            cboChnl_C119.Items.Add(arrLights[i].Name);
                            cboChnl_C120.Items.Add(arrLights[i].Name);
                            cboChnl_C121.Items.Add(arrLights[i].Name);
                            cboChnl_C122.Items.Add(arrLights[i].Name);
                            cboChnl_C123.Items.Add(arrLights[i].Name);
                            cboChnl_C124.Items.Add(arrLights[i].Name);
                            cboChnl_C125.Items.Add(arrLights[i].Name);
                            cboChnl_C126.Items.Add(arrLights[i].Name);
                            cboChnl_C127.Items.Add(arrLights[i].Name);
                            cboChnl_C128.Items.Add(arrLights[i].Name);
                            // This records the arrLights index at position count, before count is
                            // incremented. Position count here is one less than the light's picker
                            // index, because the picker has the blank at index 0. The loop after
                            // this one writes arrLightsCenter again, indexed by picker position,
                            // for both branches.
                            arrLightsCenter[count] = i;
                            // count is incremented only after the name has reached every picker,
                            // so count + 1 equals each picker's item count when the loop ends. In
                            // the worked example below, D is the third listed light: count goes
                            // from 2 to 3, and each picker then holds four items.
                            count++;
                        }
                    }
                }
            }

            // This builds arrLightsCenter so that entry i holds the arrLights index of the light
            // shown at picker index i. It runs for indices 0 through count, which covers the blank
            // entry and every listed light. Worked example: names A, "", B, C, D with Locations 0,
            // 1, 2, 1, 0 and filtering on. The pickers then hold " ", A, B, D and count is 3. The
            // mapping becomes 1→0, 2→2, 3→4. At i = 0 the blank " " is compared, so
            // arrLightsCenter[0] changes only if some light is literally named " ".
            for (int i = 0; i < count + 1; i++)
            {
                // Selecting each item in turn is how the item text is read here. This leaves
                // cboChnl_C1 pointing at its last item, so it is set back to the blank entry after
                // this loop. Setting SelectedIndex also raises the picker's SelectedIndexChanged
                // event for each step.
                cboChnl_C1.SelectedIndex = i;
                // SelectedItem is the string that was added, so ToString gives back the exact
                // text. At i = 0 that text is the single space of the blank entry.
                string strHold = cboChnl_C1.SelectedItem.ToString();
                // The search runs over all of arrLights without stopping at the first match. If
                // two lights share a name, the last one wins. Every listed name is taken from
                // arrLights, so each index from 1 to count finds at least one match.
                for (byte k = 0; k < arrLights.Length; k++)
                {
                    // This is ordinary string equality, so it is exact and case-sensitive, and
                    // names that differ only in case or in trailing spaces count as different
                    // lights. Empty-named slots never match, because strHold is always either the
                    // blank " " or a non-empty listed name.
                    if (arrLights[k].Name == strHold)
                    {
                        // Continuing the worked example in filtered mode: the first loop wrote
                        // [0]=0, [1]=2 and [2]=4. This loop then sets [1]=0 and [2]=2 and adds
                        // [3]=4. Entry [0] keeps 0 because no light is named " ". Entries above
                        // count are never touched here and keep whatever an earlier call left in
                        // them.
                        arrLightsCenter[i] = k;
                    }
                }
            }

            // Without this reset, cboChnl_C1 would still show the last listed light. The blank
            // also becomes what cboChnl_C1 keeps when its saved value cannot be applied, because
            // the restore below stops before changing it.
            cboChnl_C1.SelectedIndex = 0;

            // The saved values are picker indices, not light names. They only restore correctly if
            // the list order and the filter mode match those in use when the values were saved. If
            // blnCenterAllFunctions differs, or arrLights has changed, the same index can point to
            // a different light.
            IniFile ilf = new IniFile(LightFile);
            // All 128 channels share one try block. The first failure stops the restore: this
            // happens if Convert.ToInt16 cannot parse a value, or if the index is below -1 or at
            // least the picker's item count, which makes the SelectedIndex setter throw. That
            // channel and every channel after it then keep their current selection. A freshly
            // cleared picker has none, and cboChnl_C1 has the blank entry. An index of -1 is
            // accepted and leaves the channel with no selection, not the blank entry.
            try
            {
                // Convert.ToInt16 returns 0 for a null string, which selects the blank entry. An
                // empty string throws instead and ends the channel restore here.
                cboChnl_C1.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C1"));
                // From here on, each picker cboChnl_Cn takes the key Chnl_Cn in the Center
                // section, so picker number and key number must stay paired. With the pickers
                // holding " ", A, B, D, a stored Chnl_C2 of 3 selects D, and arrLightsCenter[3]
                // turns that back into arrLights index 4.
                cboChnl_C2.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C2"));
                // Convert.ToInt16 accepts a leading sign and surrounding white space, so " 3"
                // still gives 3. A number outside the Int16 range throws OverflowException and
                // ends the restore at this channel, like any other failure.
                cboChnl_C3.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C3"));
                cboChnl_C4.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C4"));
                cboChnl_C5.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C5"));
                cboChnl_C6.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C6"));
                cboChnl_C7.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C7"));
                cboChnl_C8.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C8"));
                cboChnl_C9.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C9"));
                cboChnl_C10.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C10"));
                cboChnl_C11.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C11"));
                cboChnl_C12.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C12"));
                cboChnl_C13.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C13"));
                cboChnl_C14.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C14"));
                cboChnl_C15.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C15"));
                cboChnl_C16.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C16"));
                cboChnl_C17.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C17"));
                cboChnl_C18.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C18"));
                cboChnl_C19.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C19"));
                cboChnl_C20.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C20"));
                cboChnl_C21.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C21"));
                cboChnl_C22.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C22"));
                cboChnl_C23.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C23"));
                cboChnl_C24.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C24"));
                cboChnl_C25.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C25"));
                cboChnl_C26.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C26"));
                cboChnl_C27.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C27"));
                cboChnl_C28.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C28"));
                cboChnl_C29.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C29"));
                cboChnl_C30.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C30"));
                cboChnl_C31.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C31"));
                cboChnl_C32.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C32"));
                cboChnl_C33.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C33"));
                cboChnl_C34.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C34"));
                cboChnl_C35.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C35"));
                cboChnl_C36.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C36"));
                cboChnl_C37.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C37"));
                cboChnl_C38.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C38"));
                cboChnl_C39.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C39"));
                cboChnl_C40.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C40"));
                cboChnl_C41.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C41"));
                cboChnl_C42.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C42"));
                cboChnl_C43.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C43"));
                cboChnl_C44.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C44"));
                cboChnl_C45.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C45"));
                cboChnl_C46.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C46"));
                cboChnl_C47.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C47"));
                cboChnl_C48.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C48"));
                cboChnl_C49.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C49"));
                cboChnl_C50.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C50"));
                cboChnl_C51.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C51"));
                cboChnl_C52.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C52"));
                cboChnl_C53.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C53"));
                cboChnl_C54.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C54"));
                cboChnl_C55.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C55"));
                cboChnl_C56.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C56"));
                cboChnl_C57.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C57"));
                cboChnl_C58.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C58"));
                cboChnl_C59.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C59"));
                cboChnl_C60.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C60"));
                cboChnl_C61.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C61"));
                cboChnl_C62.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C62"));
                cboChnl_C63.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C63"));
                cboChnl_C64.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C64"));
                cboChnl_C65.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C65"));
                cboChnl_C66.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C66"));
                cboChnl_C67.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C67"));
                cboChnl_C68.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C68"));
                cboChnl_C69.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C69"));
                cboChnl_C70.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C70"));
                cboChnl_C71.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C71"));
                cboChnl_C72.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C72"));
                cboChnl_C73.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C73"));
                cboChnl_C74.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C74"));
                cboChnl_C75.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C75"));
                cboChnl_C76.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C76"));
                cboChnl_C77.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C77"));
                cboChnl_C78.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C78"));
                cboChnl_C79.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C79"));
                cboChnl_C80.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C80"));
                cboChnl_C81.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C81"));
                cboChnl_C82.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C82"));
                cboChnl_C83.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C83"));
                cboChnl_C84.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C84"));
                cboChnl_C85.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C85"));
                cboChnl_C86.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C86"));
                cboChnl_C87.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C87"));
                cboChnl_C88.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C88"));
                cboChnl_C89.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C89"));
                cboChnl_C90.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C90"));
                cboChnl_C91.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C91"));
                cboChnl_C92.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C92"));
                cboChnl_C93.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C93"));
                cboChnl_C94.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C94"));
                cboChnl_C95.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C95"));
                cboChnl_C96.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C96"));
                cboChnl_C97.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C97"));
                cboChnl_C98.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C98"));
                cboChnl_C99.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C99"));
                cboChnl_C100.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C100"));
                cboChnl_C101.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C101"));
                cboChnl_C102.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C102"));
                cboChnl_C103.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C103"));
                cboChnl_C104.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C104"));
                cboChnl_C105.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C105"));
                cboChnl_C106.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C106"));
                cboChnl_C107.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C107"));
                cboChnl_C108.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C108"));
                cboChnl_C109.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C109"));
                cboChnl_C110.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C110"));
                cboChnl_C111.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C111"));
                cboChnl_C112.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C112"));
                cboChnl_C113.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C113"));
                cboChnl_C114.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C114"));
                cboChnl_C115.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C115"));
                cboChnl_C116.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C116"));
                cboChnl_C117.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C117"));
                cboChnl_C118.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C118"));
                cboChnl_C119.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C119"));
                cboChnl_C120.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C120"));
                cboChnl_C121.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C121"));
                cboChnl_C122.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C122"));
                cboChnl_C123.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C123"));
                cboChnl_C124.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C124"));
                cboChnl_C125.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C125"));
                cboChnl_C126.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C126"));
                cboChnl_C127.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C127"));
                // Any exception raised above is handled by the empty catch below. FillCenterLights
                // therefore returns normally after a partial restore and still goes on to the
                // blink settings.
                cboChnl_C128.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Center", "Chnl_C128"));
            }
            catch 
            { }
            // Each blink setting has its own try block. A bad or missing value therefore affects
            // only that one picker, which falls back to its own default while the others still
            // load. These pickers are not cleared or refilled here, so their item lists must
            // already exist for the indices and defaults to be valid.
            try
            {
                // If the value is missing, unparsable or out of range, OM falls back to index 0.
                // This default differs from the others in this group.
                cboOM.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Blink", "OM"));
            }
            catch 
            {
                // This fallback assignment is outside any try. If cboOM held no items, the
                // ArgumentOutOfRangeException would leave FillCenterLights here, before the
                // remaining blink pickers are read.
                cboOM.SelectedIndex = 0;
            }
            // Each blink key is read from the Blink section through the same IniFile instance used
            // for the channels, so every value comes from the one LightFile path.
            try
            {
                // If the value is missing, unparsable or out of range, MM falls back to index 1.
                cboMM.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Blink", "MM"));
            }
            catch 
            {
                // A fallback of index 1 needs at least two items in cboMM. As with cboOM, a
                // shorter list makes this line throw out of the method.
                cboMM.SelectedIndex = 1;
            }
            // Each blink picker repeats the same try-then-default pattern on its own. The order of
            // these blocks changes nothing unless a fallback assignment throws, which would skip
            // every block after it.
            try
            {
                // If the value is missing, unparsable or out of range, Priority falls back to
                // index 1.
                cboPriority.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Blink", "Priority"));
            }
            catch 
            {
                // A saved value of -1 succeeds in the try above and leaves cboPriority with no
                // selection, so this default applies only when parsing fails or the index is out
                // of range.
                cboPriority.SelectedIndex = 1;
            }
            // A stored Launch value of 0 is applied as it is and selects the first item, which is
            // different from the fallback of index 1 used when the value cannot be applied.
            try
            {
                // If the value is missing, unparsable or out of range, Launch falls back to index
                // 1.
                cboLaunch.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Blink", "Launch"));
            }
            catch 
            {
                cboLaunch.SelectedIndex = 1;
            }
            // Worked example: a stored Unk of 5 with only three items in cboUnk makes the setter
            // throw, and the catch selects index 1 instead. A stored 2 would be applied directly.
            try
            {
                // If the value is missing, unparsable or out of range, Unk falls back to index 1.
                cboUnk.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Blink", "Unk"));
            }
            catch 
            {
                cboUnk.SelectedIndex = 1;
            }
            // Oxy is the last setting read. Once its block finishes, the method returns with every
            // channel picker refilled and all restored selections in place.
            try
            {
                // If the value is missing, unparsable or out of range, Oxy falls back to index 2.
                // That default requires cboOxy to hold at least three items.
                cboOxy.SelectedIndex = Convert.ToInt16(ilf.IniReadValue("Blink", "Oxy"));
            }
            catch 
            {
                cboOxy.SelectedIndex = 2;
            }
        }
    }
}
