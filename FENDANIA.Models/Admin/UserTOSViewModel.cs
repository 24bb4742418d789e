/*
 * Terms-of-service violation rows and reason options, plus a result object that bundles a status,
 * untyped notes and a Violations list.
 */
using System;
using System.Collections.Generic;

namespace FENDANIA.Models.Admin
{
    public class UserTOSViewModel
    {
        public int Id { get; set; }
        
        public string UserId { get; set; }
        
        public int ReasonId { get; set; }
        
        public DateTime DateUpdated { get; set; }
        
        /// <summary>
        /// StatusType defaults to None (0) when unset.
        /// </summary>
        public StatusType Status { get; set; }
        
        /// <summary>
        /// ViolationDate is a DateTime, while ViolatedDate is a string; nothing here derives one
        /// from the other.
        /// </summary>
        public DateTime ViolationDate { get; set; }
        
        public string Reason { get; set; }
        
        public string RefLink { get; set; }
        
        public string Description { get; set; }
        
        public string UpdatedBy { get; set; }

        public string ViolatedDate { get; set; }

    }
    
    public class TOSReasonViewModel
    {
        public int Id { get; set; }

        public string Description { get; set; }

        public bool Enabled { get; set; }
    }
    
    public class UserTOSViolationsObject
    {
        public bool Status { get; set; }
        public object notes { get; set; }
        
        /// <summary>
        /// A public field, not a property, that starts as an empty list.
        /// </summary>
        public List<UserTOSViewModel> Violations = new List<UserTOSViewModel>();
    }
}
