/*
 * Keeps WinForms FlowLayoutPanels of view controls in step with lists of IStuff records, and reads
 * back the edits made in those views. The Update methods reuse the views already in a panel by
 * their position and create any that are missing. They feed each view its records through Apply or
 * ApplyAnother, then reset and hide, or dispose, the views left over. The paging variants first
 * clamp a page index held by the caller, redraw a row of page radio buttons through UpdatePages,
 * and then show only that page's slice of records. The GetChanges methods pair records with view
 * sources, collect XChangesForA2700 from WatchableExA2700.GetChangesFrom and stamp each change
 * with its record's SubunitID. All of this reads or changes controls, so it runs on the GUI
 * thread, and a GetChanges call reads views that an earlier Update call filled.
 */
using LanvoNix.Modbus.A2700;
using LanvoNix.Presentation;
using LanvoNix.View;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2700
{
    /// <summary>
    /// Holds no state of its own: views keep their place in each panel's Controls collection
    /// between calls, and the position-based reuse below depends on that order.
    /// </summary>
    public static class ViewMethods
    {
        /// <summary>
        /// Value of fail caption
        /// </summary>
        public static readonly string CAPTION_SAVE_FAIL = "Failed to save";

        /// <summary>
        /// Value of fail message.
        /// </summary>
        public static readonly string MESSAGE_SAVE_FAIL = "File save failed.";

        /// <summary>
        /// Value of fail caption
        /// </summary>
        public static readonly string CAPTION_LOAD_FAIL = "Failed to open";

        /// <summary>
        /// Value of fail message.
        /// </summary>
        public static readonly string MESSAGE_LOAD_FAIL = "Invalid file format.";

        /// <summary>
        /// Default maximum view count in a page.
        /// </summary>
        private const int MAX_COUNT = 5;

        /// <summary>
        /// Default width of the radio-button that represents a page.
        /// </summary>
        private const int WIDTH_DEFAULT = 50;

        /// <summary>
        /// Hides all panels in <paramref name="panelView"/>
        /// that are TView.
        /// </summary>
        public static void HidePanel<T, TView>(FlowLayoutPanel panelView)
            where T : IStuff
            where TView : class, IView<T>, new()
        {
            // ToList takes a snapshot of every TView before any is changed. Views are hidden
            // rather than removed, so a later Update call can find and reuse them.
            var ctrls = panelView.Controls.OfType<Control>().Where(f => f is TView).Reverse().ToList();
            foreach (var ctrl in ctrls)
            {
                var view = ctrl as IView<T>;
                if (view != null)
                {
                    // A hidden view carries 0xFFFF as its SubunitID. GetChangesPaging pairs views
                    // with records by SubunitID, so a hidden view is matched only by a record with
                    // that ID.
                    view.SubunitID = 0xFFFF;
                    view.Visible = false;
                }
            }
        }


        /// <summary>
        /// Updates display with source list.
        /// <para>TView are created or updated gradually.</para>
        /// </summary>
        public static void UpdatePanelMerged<T, TView>(FlowLayoutPanel panelView, List<T> src)
            where T : IStuff
            where TView : class, IView<T>, new()
        {
            // The anonymous prototype fixes the element type, and Repeat with a count of 0 turns
            // it into an empty, typed list that the steps below fill.
            var empty = new { View = default(TView), SubunitID = (ushort)0 };
            var results = Enumerable.Repeat(empty, 0).ToList();
            if (src != null && src.Any())
            {
                // Merged mode uses only the first TView in the panel, and that one view receives
                // the whole source list.
                var f = panelView.Controls.OfType<TView>().ElementAtOrDefault(0);
                if (f == null)
                {
                    // The new view is added to the panel, so the next call finds it at position 0
                    // and reuses it instead of creating another.
                    f = new TView();
                    // #ON GUI threads
                    var ctrl = f as Control;
                    if (ctrl != null) panelView.Controls.Add(ctrl);
                }
                else
                {
                    // A reused view may have been hidden by an earlier call with an empty list, so
                    // it is made visible again here.
                    f.Visible = true;
                }
                // Apply receives the full list. The anonymous pair below then records whatever
                // SubunitID the view holds after Apply.
                f.Apply(src);
                f.ShowCloseButton(false);
                results.Add(new { View = f, SubunitID = f.SubunitID });
            }
            // Except compares controls by reference, so this picks every TView except the one
            // filled above. When src is null or empty, results stays empty and every TView is
            // reset and hidden.
            var dontCares = panelView.Controls.OfType<Control>().Where(f => f is TView).Except(
                results.Select(f => f.View)
                .OfType<Control>()).Reverse().ToList();
            dontCares.ForEach(f =>
            {
                var v = f as IView<T>;
                if (v != null)
                {
                    v.SubunitID = 0xFFFF;
                    v.Visible = false;
                }
            });
        }

        /// <summary>
        /// Updates display with source list.
        /// <para>TView are created or updated gradually.</para>
        /// </summary>
        public static void UpdatePanelMerged<T, TView>(FlowLayoutPanel panelView, List<T> src, Func<TView> constructor)
            where T : IStuff
            where TView : class, IView<T>, new()
        {
            // Works like the overload above, except that a missing view comes from the caller's
            // constructor delegate rather than from new TView().
            var empty = new { View = default(TView), SubunitID = (ushort)0 };
            var results = Enumerable.Repeat(empty, 0).ToList();
            if (src != null && src.Any())
            {
                var f = panelView.Controls.OfType<TView>().ElementAtOrDefault(0);
                if (f == null)
                {
                    // The delegate's result is added to the panel only if it is a Control. It is
                    // reused through OfType<TView> on later calls.
                    f = constructor.Invoke();
                    // #ON GUI threads
                    var ctrl = f as Control;
                    if (ctrl != null) panelView.Controls.Add(ctrl);
                }
                else
                {
                    f.Visible = true;
                }
                f.Apply(src);
                f.ShowCloseButton(false);
                results.Add(new { View = f, SubunitID = f.SubunitID });
            }
            var dontCares = panelView.Controls.OfType<Control>().Where(f => f is TView).Except(
                results.Select(f => f.View)
                .OfType<Control>()).Reverse().ToList();
            dontCares.ForEach(f =>
            {
                var v = f as IView<T>;
                if (v != null)
                {
                    v.SubunitID = 0xFFFF;
                    v.Visible = false;
                }
            });
        }

        /// <summary>
        /// Updates display with source list.
        /// <para>TView are created or updated gradually.</para>
        /// </summary>
        public static void UpdatePanelPaging<T, TView>(FlowLayoutPanel panelView, FlowLayoutPanel panelPage,
            List<T> src, ref int curr, EventHandler handler, int maxCountView = MAX_COUNT)
            where T : IStuff
            where TView : class, IView<T>, new()
        {
            // The page count is a ceiling division. For example, 12 records with 5 per page give
            // 12 / 5 = 2 plus 1 for the remainder, so 3 pages. A maxCountView of 0 throws
            // DivideByZeroException.
            List<ushort> subunits = src.Select(f => f.SubunitID).ToList();
            int count = (subunits.Count / maxCountView) + (subunits.Count % maxCountView == 0 ? 0 : 1);
            // The order of these two clamps matters when src is empty. Count is 0, so curr goes to
            // 0 and then to -1. Skip(-5) then skips nothing, the slice stays empty and every TView
            // is hidden.
            if (curr < 0) curr = 0;
            if (curr >= count) curr = count - 1;
            // Page buttons are redrawn from the full ID list before any view changes, so the
            // checked button matches the clamped curr that the caller gets back.
            panelPage.Visible = true;
            UpdatePages(panelPage, subunits, maxCountView, curr, handler);
            // This is the current page's slice. With 12 records and curr 2, it skips 10 and takes
            // records 10 and 11.
            List<ushort> target = src.Select(f => f.SubunitID).Skip(curr * maxCountView).Take(maxCountView).ToList();
            var empty = new { View = default(TView), SubunitID = (ushort)0 };
            var results = Enumerable.Repeat(empty, 0).ToList();
            foreach (ushort id in target)
            {
                // The slot is the ID's position within the page. IndexOf returns the first
                // occurrence, so if an ID repeats on a page, both entries fill the same slot.
                int index = target.IndexOf(id);
                // When several records share an ID, the first one in src is used.
                T cfg = src.FirstOrDefault(g => g.SubunitID == id);
                var list = Enumerable.Repeat(cfg, 1).ToList();
                // The view at the same position among the panel's TViews is reused, so page slot 0
                // always uses the first TView, slot 1 the second, and so on.
                var f = panelView.Controls.OfType<TView>().ElementAtOrDefault(index);
                if (f == null)
                {
                    f = new TView();
                    // #ON GUI threads
                    var ctrl = f as Control;
                    if (ctrl != null) panelView.Controls.Add(ctrl);
                }
                else
                {
                    f.Visible = true;
                }
                // Each view receives a one-element list that holds just its own record.
                f.Apply(list);
                f.ShowCloseButton(false);
                results.Add(new { View = f, SubunitID = f.SubunitID });
            }
            // Views past the current page's size are hidden. For example, moving from a full page
            // of 5 to a last page of 2 hides the third to fifth TViews.
            var dontCares = panelView.Controls.OfType<Control>().Where(f => f is TView).Except(
                results.Select(f => f.View)
                .OfType<Control>()).Reverse().ToList();
            dontCares.ForEach(f =>
            {
                var v = f as IView<T>;
                if (v != null)
                {
                    v.SubunitID = 0xFFFF;
                    v.Visible = false;
                }
            });
        }

        /// <summary>
        /// Updates display with source list.
        /// <para>TView are created or updated gradually.</para>
        /// </summary>
        public static void UpdatePanelPaging<T, TView>(FlowLayoutPanel panelView, FlowLayoutPanel panelPage,
            List<T> src, Func<TView> constructor, ref int curr, EventHandler handler, int maxCountView = MAX_COUNT)
            where T : IStuff
            where TView : class, IView<T>, new()
        {
            // Pages and slots are laid out as in the overload without a delegate. The constructor
            // delegate is used only when a slot has no TView yet.
            List<ushort> subunits = src.Select(f => f.SubunitID).ToList();
            int count = (subunits.Count / maxCountView) + (subunits.Count % maxCountView == 0 ? 0 : 1);
            if (curr < 0) curr = 0;
            if (curr >= count) curr = count - 1;
            panelPage.Visible = true;
            UpdatePages(panelPage, subunits, maxCountView, curr, handler);
            List<ushort> target = src.Select(f => f.SubunitID).Skip(curr * maxCountView).Take(maxCountView).ToList();
            var empty = new { View = default(TView), SubunitID = (ushort)0 };
            var results = Enumerable.Repeat(empty, 0).ToList();
            foreach (ushort id in target)
            {
                // The slot comes from the ID's position within the page, so a repeated ID maps to
                // the slot of its first occurrence.
                int index = target.IndexOf(id);
                T cfg = src.FirstOrDefault(g => g.SubunitID == id);
                var list = Enumerable.Repeat(cfg, 1).ToList();
                var f = panelView.Controls.OfType<TView>().ElementAtOrDefault(index);
                if (f == null)
                {
                    f = constructor.Invoke();
                    // #ON GUI threads
                    var ctrl = f as Control;
                    if (ctrl != null) panelView.Controls.Add(ctrl);
                }
                else
                {
                    f.Visible = true;
                }
                f.Apply(list);
                f.ShowCloseButton(false);
                results.Add(new { View = f, SubunitID = f.SubunitID });
            }
            var dontCares = panelView.Controls.OfType<Control>().Where(f => f is TView).Except(
                results.Select(f => f.View)
                .OfType<Control>()).Reverse().ToList();
            dontCares.ForEach(f =>
            {
                var v = f as IView<T>;
                if (v != null)
                {
                    v.SubunitID = 0xFFFF;
                    v.Visible = false;
                }
            });
        }

        /// <summary>
        /// Updates display with source list.
        /// <para>TView are created or updated gradually.</para>
        /// </summary>
        public static void UpdatePanelPaging<T, TView>(FlowLayoutPanel panelView, FlowLayoutPanel panelPage,
            List<T> src, List<T> reserved, ref int curr, EventHandler handler, int maxCountView = MAX_COUNT)
            where T : IStuff
            where TView : class, IView<T>, new()
        {
            // Paging works as in the other overloads. Each view also receives the record with the
            // same ID from reserved as its second Apply argument.
            List<ushort> subunits = src.Select(f => f.SubunitID).ToList();
            int count = (subunits.Count / maxCountView) + (subunits.Count % maxCountView == 0 ? 0 : 1);
            if (curr < 0) curr = 0;
            if (curr >= count) curr = count - 1;
            panelPage.Visible = true;
            UpdatePages(panelPage, subunits, maxCountView, curr, handler);
            List<ushort> target = src.Select(f => f.SubunitID).Skip(curr * maxCountView).Take(maxCountView).ToList();
            var empty = new { View = default(TView), SubunitID = (ushort)0 };
            var results = Enumerable.Repeat(empty, 0).ToList();
            foreach (ushort id in target)
            {
                int index = target.IndexOf(id);
                T cfg = src.FirstOrDefault(g => g.SubunitID == id);
                // old is default when reserved has no record with this ID. reserved itself must
                // not be null, or FirstOrDefault throws.
                T old = reserved.FirstOrDefault(g => g.SubunitID == id);
                var f = panelView.Controls.OfType<TView>().ElementAtOrDefault(index);
                if (f == null)
                {
                    f = new TView();
                    // #ON GUI threads
                    var ctrl = f as Control;
                    if (ctrl != null) panelView.Controls.Add(ctrl);
                }
                else
                {
                    f.Visible = true;
                }
                // The two-argument Apply gets the current record and its reserved counterpart
                // rather than a list.
                f.Apply(cfg, old);
                f.ShowCloseButton(false);
                results.Add(new { View = f, SubunitID = f.SubunitID });
            }
            var dontCares = panelView.Controls.OfType<Control>().Where(f => f is TView).Except(
                results.Select(f => f.View)
                .OfType<Control>()).Reverse().ToList();
            dontCares.ForEach(f =>
            {
                var v = f as IView<T>;
                if (v != null)
                {
                    v.SubunitID = 0xFFFF;
                    v.Visible = false;
                }
            });
        }

        /// <summary>
        /// Updates display with source list.
        /// <para>TView are created or updated gradually.</para>
        /// </summary>
        public static void UpdatePanelPaging<T, TView>(FlowLayoutPanel panelView, FlowLayoutPanel panelPage,
            List<T> src, List<T> reserved, Func<TView> constructor, ref int curr, EventHandler handler, int maxCountView = 2)
            where T : IStuff
            where TView : class, IView<T>, new()
        {
            // Unlike the other paging overloads, this one defaults to 2 views per page instead of
            // MAX_COUNT. A call that omits maxCountView therefore gets 2 per page here.
            List<ushort> subunits = src.Select(f => f.SubunitID).ToList();
            int count = (subunits.Count / maxCountView) + (subunits.Count % maxCountView == 0 ? 0 : 1);
            if (curr < 0) curr = 0;
            if (curr >= count) curr = count - 1;
            panelPage.Visible = true;
            UpdatePages(panelPage, subunits, maxCountView, curr, handler);
            List<ushort> target = src.Select(f => f.SubunitID).Skip(curr * maxCountView).Take(maxCountView).ToList();
            var empty = new { View = default(TView), SubunitID = (ushort)0 };
            var results = Enumerable.Repeat(empty, 0).ToList();
            foreach (ushort id in target)
            {
                int index = target.IndexOf(id);
                T cfg = src.FirstOrDefault(g => g.SubunitID == id);
                // The reserved record is looked up by the same ID as cfg. If none exists, old is
                // default.
                T old = reserved.FirstOrDefault(g => g.SubunitID == id);
                var f = panelView.Controls.OfType<TView>().ElementAtOrDefault(index);
                if (f == null)
                {
                    f = constructor.Invoke();
                    // #ON GUI threads
                    var ctrl = f as Control;
                    if (ctrl != null) panelView.Controls.Add(ctrl);
                }
                else
                {
                    f.Visible = true;
                }
                // The view receives the current and reserved records together, and a missing view
                // was created by the caller's delegate.
                f.Apply(cfg, old);
                f.ShowCloseButton(false);
                results.Add(new { View = f, SubunitID = f.SubunitID });
            }
            var dontCares = panelView.Controls.OfType<Control>().Where(f => f is TView).Except(
                results.Select(f => f.View)
                .OfType<Control>()).Reverse().ToList();
            dontCares.ForEach(f =>
            {
                var v = f as IView<T>;
                if (v != null)
                {
                    v.SubunitID = 0xFFFF;
                    v.Visible = false;
                }
            });
        }

        /// <summary>
        /// Returns changes from source list.
        /// </summary>
        public static List<XChangesForA2700> GetChangesMerged<T, TWatchable, TView>(
            this FlowLayoutPanel panel, List<IParseProvider> provider, List<T> list, bool useColor = false)
            where T : IStuff
            where TWatchable : Watchable<T>
            where TView : class, IView<T, TWatchable>, new()
        {
            // A null provider becomes an empty list, so GetChangesFrom never receives null for it.
            if (provider == null) provider = new List<IParseProvider>();
            // This query is deferred, so it reads the panel's controls again each time
            // FirstOrDefault runs below.
            var vList = panel.Controls.OfType<TView>().Select(f => f.ViewSource);
            // Every config is paired with the first TView's source, whatever its SubunitID, which
            // matches the single view that UpdatePanelMerged fills. With no TView in the panel,
            // every pair is dropped and the result is empty.
            var results = (
                list.Select(f => new { Config = f, View = vList.FirstOrDefault() }).Where(f => f.View != null)
                .Select(f => new { SubunitID = f.Config.SubunitID,
                Changes = WatchableExA2700.GetChangesFrom(f.View, new T[] { f.Config }, provider, useColor).ToList() })).ToList();
            foreach (var result in results)
            {
                // Each change is stamped with the SubunitID of the config it was compared against,
                // whatever GetChangesFrom put there.
                foreach (var change in result.Changes) change.SubunitID = result.SubunitID;
            }
            // Changes come out flattened in the order of list, with each config's changes kept
            // together.
            return results.SelectMany(f => f.Changes).ToList();
        }

        /// <summary>
        /// Returns changes from source list.
        /// </summary>
        public static List<XChangesForA2700> GetChangesPaging<T, TWatchable, TView>(
            this FlowLayoutPanel panel, List<IParseProvider> provider, List<T> list, bool useColor = false)
            where T : IStuff
            where TWatchable : Watchable<T>
            where TView : class, IView<T, TWatchable>, new()
        {
            if (provider == null) provider = new List<IParseProvider>();
            // Each view's SubunitID is read here. Apply set it to the shown record, and hiding set
            // it to 0xFFFF.
            var vList = panel.Controls.OfType<TView>().Select(f => new { SubunitID = f.SubunitID, ViewSource = f.ViewSource });
            // A config is compared only with the view showing the same SubunitID. Configs on other
            // pages have no such view and yield no changes, so only the current page's edits come
            // back.
            var results = (
                list.Select(f => new { Config = f, View = vList.Where(g => g.SubunitID.Equals(f.SubunitID)).Select(
                h => h.ViewSource).FirstOrDefault() }).Where(f => f.View != null)
                .Select(f => new { SubunitID = f.Config.SubunitID,
                Changes = WatchableExA2700.GetChangesFrom(f.View, new T[] { f.Config }, provider, useColor).ToList() })).ToList();
            foreach (var result in results)
            {
                foreach (var change in result.Changes) change.SubunitID = result.SubunitID;
            }
            return results.SelectMany(f => f.Changes).ToList();
        }

        /// <summary>
        /// Returns changes from source list.
        /// </summary>
        public static List<XChangesForA2700> GetChangesPaging<T, TWatchable, TView>(
            this FlowLayoutPanel panel, List<IParseProvider> provider, List<T> list, List<T> reserved)
            where T : IStuff
            where TWatchable : Watchable<T>, new()
            where TView : class, IView<T, TWatchable>, new()
        {
            // A null or empty list, or a panel with no TView, gives an empty result before
            // provider or reserved is touched.
            if (list == null || !(list.Count > 0)) return new List<XChangesForA2700>();
            // The first TView's source serves as the shared reference that each comparison below
            // receives.
            TWatchable reference = panel.Controls.OfType<TView>().Select(f => f.ViewSource).FirstOrDefault();
            if (reference == null) return new List<XChangesForA2700>();
            if (provider == null) provider = new List<IParseProvider>();
            // The IDs come from reserved, not from list, and are sorted ascending, so the output
            // is grouped by ascending SubunitID. reserved must not be null.
            var subunits = reserved.Select(f => f.SubunitID).OrderBy(f => f).ToList();
            var results = subunits.Select(subunitID => {
                List<T> before = reserved.Where(f => f.SubunitID == subunitID).ToList();
                // First throws InvalidOperationException if list has no record with an ID taken
                // from reserved.
                T record = list.First(f => f.SubunitID == subunitID);
                // before always has at least one element, because subunitID was taken from
                // reserved, so prev is the first reserved record with that ID.
                T prev = !before.Any() ? record : before.First();
                TWatchable view = new TWatchable();
                view.ApplyChanges(prev);
                // A fresh TWatchable is loaded with the reserved record. Prev carries the current
                // record from list, which GetChangesFrom then compares against that watchable and
                // the reference.
                return new { SubunitID = subunitID, Prev = record, View = view };
            }).Select(f => new { SubunitID = f.SubunitID,
                Changes = WatchableExA2700.GetChangesFrom(f.View, new T[] { f.Prev }, reference, provider).ToList() }).ToList();
            foreach (var result in results)
            {
                foreach (var change in result.Changes) change.SubunitID = result.SubunitID;
            }
            return results.SelectMany(f => f.Changes).ToList();
        }
        
        /// <summary>
        /// Updates the page selector buttons in <paramref name="panel"/>.
        /// </summary>
        public static void UpdatePages(FlowLayoutPanel panel, List<ushort> subunits, int div, int curr,
            EventHandler handler, bool showDetail = true)
        {
            // update pages
            int count = (subunits.Count / div) + (subunits.Count % div == 0 ? 0 : 1);
            // Count uses the same ceiling division as the callers. These clamps change only a
            // local copy of curr. With an empty ID list, count is 0, no button is shown and every
            // existing one is hidden.
            if (curr < 0) curr = 0;
            if (curr >= count) curr = count - 1;
            // Only UserRadioButtons whose Tag is an int count as page buttons, which is the Tag
            // that MakeRadioButton sets. They are sorted by page number.
            var exists = panel.Controls.OfType<UserRadioButton>().Where(f => f.Tag is int).Select(
                f => new { Ctrl = f, Page = (int)f.Tag }).OrderBy(f => f.Page).ToList();
            for (int page = 0; page < count; page++)
            {
                // These are the IDs on this page. For example, with div 4, page 1 takes IDs 4 to 7
                // of the list.
                var target = subunits.Skip(page * div).Take(div).ToList();
                int width = WIDTH_DEFAULT;
                string text = string.Empty;
                if (target.Count > 0)
                {
                    // A page with a single ID shows it as two digits, so ID 7 gives "07", on a
                    // narrower 25-wide button.
                    if (target.Count == 1)
                    {
                        // 00
                        text = target.First().ToString("D2");
                        width = 25;
                    }
                    else
                    {
                        // An ID set counts as a run when its span equals its count. For example,
                        // {3,4,5,6} gives 6 - 3 + 1 = 4, so the label is "03~06". With showDetail
                        // false, every multi-ID page uses this form.
                        if (!showDetail || target.Max() - target.Min() + 1 == target.Count)
                        {
                            // 00~03
                            text = string.Format("{0:D2}~{1:D2}", target.First(), target.Last());
                        }
                        else
                        {
                            // 00/02/04/06
                            text = target.Select(f => f.ToString("D2")).Aggregate((f, g) => string.Format("{0}/{1}", f, g));
                            // Gaps in the IDs list every ID instead. For example, {2,4,6} gives
                            // "02/04/06" with width 3 * 20 = 60.
                            width = target.Count * 20;
                        }
                    }
                }
                // Buttons are matched by page number. Only new buttons get the handler, and a
                // reused button keeps the handlers it already has.
                var exist = exists.FirstOrDefault(f => f.Page == page);
                if (exist == null)
                {
                    var rb = MakeRadioButton(page, handler);
                    rb.Text = text;
                    rb.Width = width;
                    // Exactly one button, the clamped current page, ends up checked, both on
                    // creation and on reuse.
                    rb.Checked = page == curr;
                    panel.Controls.Add(rb);
                }
                else
                {
                    exist.Ctrl.Text = text;
                    exist.Ctrl.Width = width;
                    exist.Ctrl.Visible = true;
                    exist.Ctrl.Checked = page == curr;
                }
            }
            // Buttons left from a longer list are hidden, not removed. For example, with 4 buttons
            // and count 2, the buttons at positions 2 and 3 are hidden.
            if (exists.Count > count)
            {
                int max = exists.Max(f => f.Page) + 1;
                for (int index = 0; index < max; index++)
                {
                    if (index < count) continue;
                    // The index is a position in the page-sorted list, and positions below count
                    // are skipped by the check above.
                    var item = exists.ElementAtOrDefault(index);
                    if (item == null) continue;
                    item.Ctrl.Visible = false;
                }
            }
        }

        /// <summary>
        /// Returns radio button.
        /// </summary>
        private static UserRadioButton MakeRadioButton(int page, EventHandler handler)
        {
            // Builds a page button with a fixed look. Its Tag of page is what UpdatePages later
            // uses to find it, and its Text of page plus 1 is replaced by UpdatePages right after
            // creation.
            UserRadioButton rb = new UserRadioButton();
            rb.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            rb.TextAlign = ContentAlignment.MiddleCenter;
            rb.BorderCorner = 0;
            rb.Margin = new Padding(0, 0, 1, 0);
            rb.Shape = UserRadioButton.ShapeType.SideButton;
            rb.Size = new Size(WIDTH_DEFAULT, 16);
            rb.TabIndex = page + 1;
            rb.TabStop = false;
            // The page number is boxed as an int, which is the exact type UpdatePages filters for
            // with "Tag is int".
            rb.Tag = page;
            rb.Text = ((page + 1)).ToString();
            rb.UseGraphicPath = true;
            rb.BackColor = Color.FromArgb(213, 222, 235);
            rb.ForeColor = Color.FromArgb(14, 38, 62);
            rb.OverlayForeColor = Color.FromArgb(14, 38, 62);
            rb.InactiveBackColor = Color.FromArgb(245, 245, 245);
            rb.InactiveForeColor = Color.FromArgb(160, 160, 160);
            rb.InactiveOverlayForeColor = Color.FromArgb(14, 38, 62);
            // A null handler leaves the button without a CheckedChanged subscriber, so clicking it
            // does not change the page.
            if (handler != null) rb.CheckedChanged += handler;
            return rb;
        }

        /// <summary>
        /// Updates display with source list.
        /// <para>TView are created or updated gradually.</para>
        /// </summary>
        public static void UpdatePanelGroupByGroupText<T, U>(FlowLayoutPanel panelView, List<T> src)
            where T : IStuffGroup
            where U : class, IViewGroup<T>, new()
        {
            // The grouping key is an anonymous type, which compares both fields by value. The same
            // GroupText with two different OrderText values therefore gives two groups. Groups are
            // sorted by OrderText, and the sort is stable, so ties keep their first-seen order.
            var groups = src.GroupBy(f => new { GroupTitle = f.GroupText, Ordering = f.OrderText },
                (f, g) => new { GroupTitle = f.GroupTitle, Ordering = f.Ordering, Elements = g.ToList() }).OrderBy(
                f => f.Ordering).ToList();
            var empty = new { View = default(U), Index = 0 };
            var results = Enumerable.Repeat(empty, 0).ToList();
            foreach (var group in groups)
            {
                // Each group's position in the sorted list picks which U in the panel shows it.
                int index = groups.IndexOf(group);
                var f = panelView.Controls.OfType<U>().ElementAtOrDefault(index);
                if (f == null)
                {
                    f = new U();
                    // #ON GUI threads
                    var ctrl = f as Control;
                    if (ctrl != null) panelView.Controls.Add(ctrl);
                }
                else
                {
                    f.Visible = true;
                }
                // A U receives every record of its group at once through ApplyAnother.
                f.ApplyAnother(group.Elements);
                f.ShowCloseButton(false);
                results.Add(new { View = f, Index = index });
            }
            // Unlike the other Update methods, this considers every control in the panel and not
            // just U. The check below limits the reset to IView<T> controls, and other controls
            // keep their state.
            var dontCares = panelView.Controls.OfType<Control>().Except(
                results.Select(f => f.View)
                .OfType<Control>()).Reverse().ToList();
            dontCares.ForEach(f =>
            {
                // A control that is not IView<T> is left untouched and stays visible.
                if (!(f is IView<T>)) return;
                var v = (IView<T>)f;
                {
                    v.SubunitID = 0xFFFF;
                    v.Visible = false;
                }
            });
        }

        /// <summary>
        /// Returns changes from source list.
        /// </summary>
        public static List<XChangesForA2700> GetChangesGroupByGroupText<T, U, V>(
            FlowLayoutPanel panel, List<IParseProvider> provider, List<T> list, bool useColor = false)
            where T : IStuffGroup
            where U : Watchable<T>
            where V : class, IView<T, U>, new()
        {
            // A null provider becomes an empty list before it is passed to GetChangesFrom.
            if (provider == null) provider = new List<IParseProvider>();
            // IViewGroup.LastConfigにはList型を渡してないので
            // firstOrDefaultで回避しています。
            var vList = panel.Controls.OfType<V>().Select(f => new { ViewSource = f.ViewSource, GroupText = f.LastConfig.Select(h => h.GroupText).FirstOrDefault() });
            // Each config is compared with the first view whose first LastConfig entry has an
            // equal GroupText. Configs whose group has no such view yield no changes, and several
            // configs in one group share one view source.
            var results = (
                list.Select(f => new { Config = f, View = vList.FirstOrDefault(
                    g => g.GroupText == f.GroupText) }).Where(f => f.View != null)
                .Select(f => new { SubunitID = f.Config.SubunitID,
                Changes = WatchableExA2700.GetChangesFrom(f.View.ViewSource, new T[] { f.Config }, provider, useColor).ToList() })).ToList();
            foreach (var result in results)
            {
                foreach (var change in result.Changes) change.SubunitID = result.SubunitID;
            }
            return results.SelectMany(f => f.Changes).ToList();
        }

        /// <summary>
        /// Updates display with source list.
        /// <para>TView are created or updated gradually.</para>
        /// </summary>
        public static void UpdatePanelPagingMany<T>(FlowLayoutPanel panelView, FlowLayoutPanel panelPage,
            List<T> src, Func<T, ViewCtor<T>> maker, ref int curr, EventHandler handler, int maxCountView = MAX_COUNT)
            where T : IStuff
        {
            // The page count, clamping and slicing are the same as in UpdatePanelPaging. Here each
            // record may need a different view type, and leftover views are disposed rather than
            // hidden.
            List<ushort> subunits = src.Select(f => f.SubunitID).ToList();
            int count = (subunits.Count / maxCountView) + (subunits.Count % maxCountView == 0 ? 0 : 1);
            if (curr < 0) curr = 0;
            if (curr >= count) curr = count - 1;
            panelPage.Visible = true;
            UpdatePages(panelPage, subunits, maxCountView, curr, handler);
            List<ushort> target = src.Select(f => f.SubunitID).Skip(curr * maxCountView).Take(maxCountView).ToList();
            var empty = new { View = (IView<T>)null, SubunitID = (ushort)0 };
            var results = Enumerable.Repeat(empty, 0).ToList();
            // pos counts only the views actually placed, so it advances only for records whose
            // maker result is not null.
            int pos = 0;
            foreach (ushort id in target)
            {
                T cfg = src.FirstOrDefault(g => g.SubunitID == id);
                // maker picks the view type and factory for each record. A null result skips the
                // record without using a slot.
                var item = maker.Invoke(cfg);
                if (item == null) continue;
                IView<T> f;
                // The loop scans forward from pos. It reuses a view of the exact type, creates one
                // when none is left, and disposes any view of another type that is in the way.
                while (true)
                {
                    var elem = panelView.Controls.OfType<IView<T>>()
                        .ElementAtOrDefault(pos);
                    if (elem == null)
                    {
                        f = item.Constructor.Invoke();
                        // #ON GUI threads
                        var ctrl = f as Control;
                        if (ctrl != null) panelView.Controls.Add(ctrl);
                        break;
                    }
                    // The type must match exactly, because GetType returns the runtime type, so a
                    // subclass of item.Type is not reused.
                    if (item.Type == elem.GetType())
                    {
                        f = elem;
                        f.Visible = true;
                        break;
                    }
                    else
                    {
                        var ctrl = elem as Control;
                        // Disposing a WinForms control removes it from its parent's Controls, so
                        // the next pass finds the following view at the same pos.
                        if (ctrl != null) ctrl.Dispose();
                    }
                }
                f.Apply(Enumerable.Repeat(cfg, 1).ToList());
                f.ShowCloseButton(false);
                results.Add(new { View = f, SubunitID = f.SubunitID });
                pos++;
            }
            var dontCares = panelView.Controls.OfType<Control>().Where(
                f => f is IView<T>).Except(
                results.Select(f => f.View)
                .OfType<Control>()).Reverse().ToList();
            // Leftover IView<T> controls are disposed rather than hidden, because the next call
            // may need different types in those positions. The ToList snapshot keeps the disposal
            // from changing the collection while it is being walked.
            dontCares.ForEach(f => f.Dispose());
        }

        /// <summary>
        /// Updates display with source list.
        /// <para>TView are created or updated gradually.</para>
        /// </summary>
        public static void UpdatePanelPagingMany<T>(FlowLayoutPanel panelView, FlowLayoutPanel panelPage,
            List<T> src, List<T> reserved, Func<T, ViewCtor<T>> maker,
            ref int curr, EventHandler handler, int maxCountView = MAX_COUNT)
            where T : IStuff
        {
            // This follows the overload above. Each record's reserved counterpart is also passed
            // to the two-argument Apply.
            List<ushort> subunits = src.Select(f => f.SubunitID).ToList();
            int count = (subunits.Count / maxCountView) + (subunits.Count % maxCountView == 0 ? 0 : 1);
            if (curr < 0) curr = 0;
            if (curr >= count) curr = count - 1;
            panelPage.Visible = true;
            UpdatePages(panelPage, subunits, maxCountView, curr, handler);
            List<ushort> target = src.Select(f => f.SubunitID).Skip(curr * maxCountView).Take(maxCountView).ToList();
            var empty = new { View = (IView<T>)null, SubunitID = (ushort)0 };
            var results = Enumerable.Repeat(empty, 0).ToList();
            int pos = 0;
            foreach (ushort id in target)
            {
                T cfg = src.FirstOrDefault(g => g.SubunitID == id);
                // old is default when reserved has no record with this ID, and reserved must not
                // be null.
                T old = reserved.FirstOrDefault(g => g.SubunitID == id);
                var item = maker.Invoke(cfg);
                if (item == null) continue;
                IView<T> f;
                while (true)
                {
                    var elem = panelView.Controls.OfType<IView<T>>()
                        .ElementAtOrDefault(pos);
                    if (elem == null)
                    {
                        f = item.Constructor.Invoke();
                        // #ON GUI threads
                        var ctrl = f as Control;
                        if (ctrl != null) panelView.Controls.Add(ctrl);
                        break;
                    }
                    if (item.Type == elem.GetType())
                    {
                        f = elem;
                        f.Visible = true;
                        break;
                    }
                    else
                    {
                        var ctrl = elem as Control;
                        if (ctrl != null) ctrl.Dispose();
                    }
                }
                // The view receives the current and reserved records together instead of a
                // one-element list.
                f.Apply(cfg, old);
                f.ShowCloseButton(false);
                results.Add(new { View = f, SubunitID = f.SubunitID });
                pos++;
            }
            var dontCares = panelView.Controls.OfType<Control>().Where(
                f => f is IView<T>).Except(
                results.Select(f => f.View)
                .OfType<Control>()).Reverse().ToList();
            dontCares.ForEach(f => f.Dispose());
        }

        /// <summary>
        /// Updates display with source list.
        /// <para>TView are created or updated gradually.</para>
        /// </summary>
        public static void UpdatePanelPagingMany<T, U>(FlowLayoutPanel panelView, FlowLayoutPanel panelPage, List<T> src,
            Func<T, Tuple<Type, Func<U>>> maker, ref int curr, EventHandler handler, int maxCountView = MAX_COUNT)
            where T : IStuff
            where U : IView<T>
        {
            // A Tuple replaces ViewCtor: Item1 is the exact view type to reuse, and Item2 creates
            // a new U.
            List<ushort> subunits = src.Select(f => f.SubunitID).ToList();
            int count = (subunits.Count / maxCountView) + (subunits.Count % maxCountView == 0 ? 0 : 1);
            if (curr < 0) curr = 0;
            if (curr >= count) curr = count - 1;
            panelPage.Visible = true;
            UpdatePages(panelPage, subunits, maxCountView, curr, handler);
            List<ushort> target = src.Select(f => f.SubunitID).Skip(curr * maxCountView).Take(maxCountView).ToList();
            var empty = new { View = default(U), SubunitID = (ushort)0 };
            var results = Enumerable.Repeat(empty, 0).ToList();
            int pos = 0;
            foreach (ushort id in target)
            {
                T cfg = src.FirstOrDefault(g => g.SubunitID == id);
                // A null tuple skips the record, and pos does not advance.
                var item = maker.Invoke(cfg);
                if (item == null) continue;
                U f;
                while (true)
                {
                    var elem = panelView.Controls.OfType<U>()
                        .ElementAtOrDefault(pos);
                    if (elem == null)
                    {
                        f = item.Item2.Invoke();
                        // #ON GUI threads
                        var ctrl = f as Control;
                        if (ctrl != null) panelView.Controls.Add(ctrl);
                        break;
                    }
                    // Item1 is compared with the runtime type of the U found at pos, which must
                    // match exactly.
                    if (item.Item1 == elem.GetType())
                    {
                        f = elem;
                        f.Visible = true;
                        break;
                    }
                    else
                    {
                        var ctrl = elem as Control;
                        if (ctrl != null) ctrl.Dispose();
                    }
                }
                f.Apply(Enumerable.Repeat(cfg, 1).ToList());
                f.ShowCloseButton(false);
                results.Add(new { View = f, SubunitID = f.SubunitID });
                pos++;
            }
            var dontCares = panelView.Controls.OfType<Control>().Where(
                f => f is U).Except(
                results.Select(f => f.View)
                .OfType<Control>()).Reverse().ToList();
            // Only controls of type U are disposed here. Other controls in panelView stay.
            dontCares.ForEach(f => f.Dispose());
        }

        /// <summary>
        /// Updates display with source list.
        /// <para>TView are created or updated gradually.</para>
        /// </summary>
        public static void UpdatePanelGroupByRatingCurrent<T, U>(FlowLayoutPanel panelView, List<T> src)
            where T : IStuffRating
            where U : class, IViewRating<T>, new()
        {
            // Records are grouped by equal RatingCurrent, and the groups are sorted by that
            // value's default ordering. Each group then fills the U at its sorted position.
            var groups = src.GroupBy(f => f.RatingCurrent,
                (f, g) => new { RatingCurrent = f, Elements = g.ToList() }).OrderBy(
                f => f.RatingCurrent).ToList();
            var empty = new { View = default(U), Index = 0 };
            var results = Enumerable.Repeat(empty, 0).ToList();
            foreach (var group in groups)
            {
                int index = groups.IndexOf(group);
                var f = panelView.Controls.OfType<U>().ElementAtOrDefault(index);
                if (f == null)
                {
                    f = new U();
                    // #ON GUI threads
                    var ctrl = f as Control;
                    if (ctrl != null) panelView.Controls.Add(ctrl);
                }
                else
                {
                    f.Visible = true;
                }
                // The whole rating group goes to a single view through ApplyAnother.
                f.ApplyAnother(group.Elements);
                f.ShowCloseButton(false);
                results.Add(new { View = f, Index = index });
            }
            // Every control in the panel is considered, and only those implementing IView<T> are
            // reset to 0xFFFF and hidden.
            var dontCares = panelView.Controls.OfType<Control>().Except(
                results.Select(f => f.View)
                .OfType<Control>()).Reverse().ToList();
            dontCares.ForEach(f =>
            {
                if (!(f is IView<T>)) return;
                var v = (IView<T>)f;
                {
                    v.SubunitID = 0xFFFF;
                    v.Visible = false;
                }
            });
        }

        /// <summary>
        /// Returns changes from source list.
        /// </summary>
        public static List<XChangesForA2700> GetChangesGroupByRatingCurrent<T, U, V>(
            FlowLayoutPanel panel, List<IParseProvider> provider, List<T> list, bool useColor = false)
            where T : IStuffRating
            where U : Watchable<T>
            where V : class, IView<T, U>, new()
        {
            if (provider == null) provider = new List<IParseProvider>();
            // IViewGroup.LastConfigにはList型を渡してないので
            // firstOrDefaultで回避しています。
            var vList = panel.Controls.OfType<V>().Select(
                f => new { ViewSource = f.ViewSource, RatingCurrent = f.LastConfig.Select(h => h.RatingCurrent).FirstOrDefault() });
            // Each config is compared with the first view whose first LastConfig entry has an
            // equal RatingCurrent. Configs whose rating has no shown view are dropped.
            var results = (
                list.Select(f => new { Config = f, View = vList.FirstOrDefault(
                    g => g.RatingCurrent == f.RatingCurrent) }).Where(f => f.View != null)
                .Select(f => new { SubunitID = f.Config.SubunitID,
                Changes = WatchableExA2700.GetChangesFrom(f.View.ViewSource, new T[] { f.Config }, provider, useColor).ToList() })).ToList();
            foreach (var result in results)
            {
                foreach (var change in result.Changes) change.SubunitID = result.SubunitID;
            }
            return results.SelectMany(f => f.Changes).ToList();
        }

        /// <summary>
        /// Creates <see cref="ViewCtor{T}"/> instances.
        /// </summary>
        public static class ViewCtor
        {
            /// <summary>
            /// Returns a constructor description for view type <typeparamref name="U"/>.
            /// </summary>
            public static ViewCtor<T> From<T, U>()
                where T : IStuff
                where U : IView<T>, new()
            {
                // Pairs typeof(U) with a factory. UpdatePanelPagingMany compares that Type with a
                // view's exact runtime type to decide whether to reuse it.
                ViewCtor<T> ctor = new ViewCtor<T>();
                ctor.Type = typeof(U);
                // The lambda creates a new U each time it is invoked, so one ViewCtor can supply
                // views for many records.
                ctor.Constructor = () => new U();
                return ctor;
            }
        }

        /// <summary>
        /// Pairs a view type with the function that creates it.
        /// </summary>
        public class ViewCtor<T>
            where T : IStuff
        {
            /// <summary>
            /// Type of the view.
            /// </summary>
            public Type Type { get; set; }

            /// <summary>
            /// Creates the view.
            /// </summary>
            public Func<IView<T>> Constructor { get; set; }
        }
    }
}
