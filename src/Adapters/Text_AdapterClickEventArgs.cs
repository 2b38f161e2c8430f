/*
 * Carries the row view and adapter position for message long-press callbacks.
 */
using System;
using Android.Views;

namespace BriteRio.Adapters
{
    public class Text_AdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }
}
