/*
 * Filters the contact list by the search text: it always searches the whole list it was given,
 * hands the matches to the adapter and refreshes the list.
 */
using System.Linq;
using Android.Runtime;
using Android.Widget;
using static BriteRio.Resources.Functions.Classes;

namespace BriteRio.Adapters
{
    public class FilterHelper : Filter
    {
        private JavaList<UserContacts> contacts;
        private UserContact_Adapter adapter;

        public static FilterHelper newInstance(JavaList<UserContacts> contacts, UserContact_Adapter adapter) =>
            new FilterHelper { contacts = contacts, adapter = adapter };

        protected override FilterResults PerformFiltering(Java.Lang.ICharSequence constraint)
        {
            var query = constraint?.ToString().Trim() ?? "";
            var found = new JavaList<UserContacts>(contacts.Where(c =>
                (c.name ?? "").Contains(query, System.StringComparison.OrdinalIgnoreCase) ||
                (c.username ?? "").Contains(query, System.StringComparison.OrdinalIgnoreCase)));
            return new FilterResults { Values = found, Count = found.Count };
        }

        protected override void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results)
        {
            adapter.setContacts((JavaList<UserContacts>)results.Values);
            adapter.NotifyDataSetChanged();
        }
    }
}
