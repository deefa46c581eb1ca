/*
 * Extension that picks one random element from a list, giving the type's default value when the
 * list is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OneDay.Helpers
{
    public static class RandomHelper
    { 
        /// <summary>
        /// One shared generator, so quick repeated calls don't each reseed from the clock.
        /// </summary>
        private static Random _random= new Random();

        public static T GetRandomElement<T>(this IList<T> list)
        {
            if(!list.Any())
            {
                return default(T);
            }
            // The upper bound is exclusive, so a count of 3 yields an index from 0 to 2.
            return list[_random.Next(0,list.Count)];
        }
    }
}
