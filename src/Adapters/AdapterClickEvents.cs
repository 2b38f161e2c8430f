/*
 * Carries a tapped row's view and its adapter position to click handlers.
 */
using System;
using Android.Views;

namespace BriteRio.Adapters
{
    public class AdapterClickEvents : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }
}
