/*
 * Defines A2700 view contracts. IView<T> carries a subunit ID, visibility, the last applied
 * configuration, and Apply overloads for a list or for a current and previous item. Group and
 * rating variants add ApplyAnother, and two-parameter forms add a Watchable view source.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700
{
    public interface IViewGroup<T> : IView<T>
        where T : IStuffGroup
    {
        void ApplyAnother(List<T> data);
    }

    public interface IViewRating<T> : IView<T>
        where T : IStuffRating
    {
        void ApplyAnother(List<T> data);
    }

    public interface IView<T>
        where T : IStuff
    {
        ushort SubunitID { get; set; }
        bool Visible { get; set; }
        List<T> LastConfig { get; set; }

        void Apply(List<T> data);
        /// <summary>
        /// Gets both the new and the previous item, so an implementation can compare them.
        /// </summary>
        void Apply(T src, T prev);
        void ShowCloseButton(bool isVisible);
    }

    public interface IView<T, U> : IView<T>
        where T : IStuff
        where U : Watchable<T>
    {
        /// <summary>
        /// U must be a Watchable&lt;T&gt; over the same T as the view.
        /// </summary>
        U ViewSource { get; set; }
    }

    /// <summary>
    /// Joins the view-source form with ApplyAnother for group data; it declares no members of its
    /// own.
    /// </summary>
    public interface IViewGroup<T, U> : IView<T, U>, IViewGroup<T>
        where T : IStuffGroup
        where U : Watchable<T>
    {
    }

    public interface IViewRating<T, U> : IView<T, U>, IViewRating<T>
        where T : IStuffRating
        where U : Watchable<T>
    {
    }

    public static class _ConstantsView
    {
        /// <summary>
        /// Keeps this tag string in one place for every view that uses it.
        /// </summary>
        public const string TagShowHideAll = "jdoe.ShowHideAll";
    }
}
