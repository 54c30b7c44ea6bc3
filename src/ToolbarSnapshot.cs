/*
 * Adds toolbar capture settings to the shared snapshot fields: full-page and scrolling switches,
 * delays, page length, which screens to capture, busy-state handling, the region with and without
 * its bar, and a case matter id.
 */
using Newtonsoft.Json;
using PriviTix.Model;

namespace PriviTix.Model
{
    public class ToolbarSnapshot : SnapshotBase
    {
        #region public properties
        public bool IsFullPage { get; set; }
        public bool IsScrollAllElements { get; set; }
        public bool IsFacebookOptimizeWidth { get; set; }
        public bool IsScreenshotResizedView { get; set; }
        public bool IsElementScrolling { get; set; }
        public bool HasScroller { get; set; }
        public string SnapshotCreatedBy { get; set; }
        public bool HighSpeedMode { get; set; }
        public int SnapshotDelay { get; set; }
        public int FrameDelay { get; set; }
        public int PageLength { get; set; }

        /// <summary>
        /// Newtonsoft.Json writes these enums as integers by default, so reordering their members
        /// changes what stored values mean.
        /// </summary>
        public MultiScreenType MultiScreenType { get; set; }
        public BusyModeHandlingType AppBusyMode { get; set; }

        public Dimensions Dimensions { get; set; }
        public Dimensions DimensionsWithBar { get; set; }

        public string CaseMatterId { get; set; }
        #endregion
    }
}
