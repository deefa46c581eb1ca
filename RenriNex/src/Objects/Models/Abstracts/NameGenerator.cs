/*
 * Builds object names in two ways: by probing an existing collection for a free numbered suffix,
 * or from per-type-name counters in a static dictionary shared by all callers. Nothing in this
 * class resets the counters.
 */
using RenriNex.Core;

using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.Serialization.Boost;
using RenriNex.Engine.Serialization.Attributes;

namespace RenriNex.Objects.Models.Abstracts {
    public static class NameGenerator {

        /// <summary>
        /// Maps a type name to the next number to hand out.
        /// </summary>
        private static readonly Dictionary<string, int> _increments = new Dictionary<string, int>();
        /// <summary>
        /// Tries baseName0 through baseName999 and returns the first name no existing item uses.
        /// For example, "Layer" with Layer0 and Layer1 taken gives "Layer2". If all 1000 are taken,
        /// it returns a new GUID string.
        /// </summary>
        public static string GenerateName(string baseName, IEnumerable<INamed> existings) {
            for (int i = 0; i < 1000; i++) {
                var name = baseName;
                name += string.Format("{0}", i);
                if (existings.FirstOrDefault(e => e.Name == name) == null) {
                    return name;
                }
            }
            return Guid.NewGuid().ToString();
        }

        public static string GenerateName(Type type) {
            return GenerateName(type.Name);
        }

        /// <summary>
        /// The counter starts at 1, so the first call for "Sprite" returns "Sprite1" and stores 2,
        /// and the next returns "Sprite2". Existing object names are not checked.
        /// </summary>
        public static string GenerateName(string typeName) {
            int i = 1;
            if (_increments.ContainsKey(typeName)) {
                i = _increments[typeName];
                _increments[typeName] = i + 1;
            } else {
                _increments.Add(typeName, i + 1);
            }
            return string.Format("{0}{1:0}", typeName, i);
        }


    }






}
