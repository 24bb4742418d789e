/*
 * Generic update request held as strings: a target name, name/value/type fields and a where
 * clause; Fields stays null until set.
 */
using System;
using System.Collections.Generic;

namespace FENDANIA.Models.Admin
{
    public class UpdateObjectModel
    {
        public string ObjectName { get; set; }
        public List<Field> Fields { get; set; }
        public string WhereClause { get; set; }
    }
    
    public class Field
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Type { get; set; }
    }
}
