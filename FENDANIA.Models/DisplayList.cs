/*
 * Builds lists of items that each hold an id, text and a ListType tag, usually from an enum's
 * member names, and filters them by tag. FromEnum makes each name readable through PrettifyEnum
 * and picks a tag by the name's position. Filter returns a new DisplayList. ToList() hands back
 * the inner list itself, while ToList<T>() hands back copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FENDANIA.Models
{
    public class ListItem
    {
        public int Id { get; set; }
        public string Text { get; set; }
        public ListType Type { get; set; }
    }

    public class DisplayList
    {
        /// <summary>
        /// When the constructor gets a list, that same list object replaces this one, so it is
        /// shared rather than copied.
        /// </summary>
        private List<ListItem> Content { get; } = new List<ListItem>();

        public DisplayList(List<ListItem> list = null)
        {
            if (list != null)
            {
                Content = list;
            }
        }

        /// <summary>
        /// HasFlag tests bitwise containment: an item is kept when every bit of its Type is set in
        /// filter. A filter of A|B keeps items typed A, B or A|B. The result is a new list holding
        /// the same item objects.
        /// </summary>
        public DisplayList Filter(ListType filter)
        {
            return new DisplayList(Content.Where(x => filter.HasFlag(x.Type)).ToList());
        }

        /// <summary>
        /// Without delim, puts a space before each capital except the first character, so
        /// "NewJobPosted" becomes "New Job Posted" and "SPName" becomes "S P Name". With delim,
        /// splits on it and joins the parts with spaces.
        /// </summary>
        static string PrettifyEnum(string enumName, char? delim = null)
        {
            var sb = new StringBuilder();

            bool first = true;
            if (delim == null)
                foreach (var c in enumName)
                {
                    if (char.IsUpper(c) && !first)
                        sb.Append(" ");
                    first = false;
                    sb.Append(c);
                }
            else
                sb.Append(string.Join(" ", enumName.Split(delim.Value)));

            return sb.ToString();
        }

        /// <summary>
        /// Ids run from 0 to n-1 in the order Enum.GetNames returns the names. Names whose index is
        /// below cutoff get types[0] and the rest get types[1]. With cutoff 2 and five names,
        /// indices 0-1 take types[0] and 2-4 take types[1].
        /// </summary>
        public static DisplayList FromEnum<T>(ListType[] types, int cutoff = 0)
        {
            var names = Enum.GetNames(typeof(T));
            var list = new List<ListItem>();

            for (int i = 0; i < names.Count(); i++)
            {
                list.Add(new ListItem
                {
                    Id = list.Count,
                    Text = PrettifyEnum(names[i]),
                    Type = types[i < cutoff || types.Length == 0 ? 0 : 1]
                });
            }

            return new DisplayList(list);
        }

        /// <summary>
        /// cutoff lists the ascending start indices of later groups, and the group advances by at
        /// most one per name. With cutoff {2,4} and types {A,B,C}, indices 0-1 get A, 2-3 get B and
        /// index 4 gets C.
        /// </summary>
        public static DisplayList FromEnum<T>(ListType[] types, int[] cutoff)
        {
            var names = Enum.GetNames(typeof(T));
            var list = new List<ListItem>();
            var curCut = 0;
            for (int i = 0; i < names.Count(); i++)
            {
                if (i >= cutoff[curCut])
                    curCut++;

                list.Add(new ListItem
                {
                    Id = list.Count,
                    Text = PrettifyEnum(names[i]),
                    Type = types[curCut]
                });
            }

            return new DisplayList(list);
        }

        public List<ListItem> ToList()
        {
            return Content;
        }

        /// <summary>
        /// Builds new T objects with copied Id, Text and Type, so editing the result leaves this
        /// list untouched.
        /// </summary>
        public List<T> ToList<T>() where T : ListItem, new()
        {
            var res = new List<T>();

            foreach (var i in Content)
            {
                res.Add(new T
                {
                    Id = i.Id,
                    Text = i.Text,
                    Type = i.Type
                });
            }

            return res;
        }
    }


}
