/*
 * Stores which tabs a user may open as a bit mask, with setters that rebuild the mask from an
 * array or a raw integer and ToInt returning it for storage.
 */
using System;

namespace PELDEBEX.ServerCluster.Entity
{
    [Flags]
    public enum TabsEnum //  Don't change these values
    {
        /// <summary>
        /// Zero carries no bit, so IsAllowed(Summary) is true for any mask.
        /// </summary>
        Summary = 0,
        Email = 1 << 0,
        Calendar = 1 << 1,
        Depo = 1 << 2,
        Notes = 1 << 3,
        Recordings = 1 << 4,
        EditStatus = 1 << 5,
        EditPercentComplete = 1 << 6,
        Tasks = 1 << 7,
        Opportunity = 1 << 8,
        Sales = 1 << 9
    }

    [Serializable]
    public class Tabs
    {
        private TabsEnum m_allowedTabs;

        public int ToInt()
        {
            return (int)m_allowedTabs;
        }

        public bool IsAllowed(TabsEnum tab)
        {
            // Every bit of tab must be set: with mask Email|Notes (9), Notes gives 9&8=8, true;
            // Calendar gives 0, false.
            return (m_allowedTabs & tab) == tab;
        }

        public void SetAllowed(TabsEnum[] tabs)
        {
            m_allowedTabs = TabsEnum.Summary;

            foreach (var tab in tabs)
                m_allowedTabs |= tab;
        }

        public void FromInt(int intTabs)
        {
            m_allowedTabs = TabsEnum.Summary;

            try
            {
                m_allowedTabs = (TabsEnum)intTabs;
            }
            catch
            {
            }
        }
    }
}
