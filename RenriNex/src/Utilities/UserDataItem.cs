/*
 * Holds a list of string values under one key and package id.
 */
using System.Collections.Generic;

namespace RenriNex.Utilities
{
    public class UserDataItem
    {
        public string PackageId { get; set; }
        public string Key { get; set; }
        public List<string> Value { get; set; }
    }
}
