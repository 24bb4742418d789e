/*
 * Defines an internal contract for items carrying an integer id, text and ListType.
 */
using System;
using Newtonsoft.Json;

namespace FENDANIA.Models
{
    interface IListItem
    {
        int Id { get; set; }
        string Text { get; set; }
        ListType Type { get; set; }
    }
}
