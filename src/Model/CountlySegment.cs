/*
 * Stores named segment values in one dictionary. A name can be added only once until Clear empties
 * the store; a repeat returns false and keeps the first value.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.Model
{
   public class CountlySegment
   {
      private Dictionary<string, object> dictionary = new Dictionary<string, object>();

      [MethodImpl(MethodImplOptions.NoInlining)]
      public bool AddSegment(string name, object value)
      {
         if (dictionary.ContainsKey(name))
         {
            return false;
         }
         dictionary.Add(name, value);
         return true;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public Dictionary<string, object> GetSegments()
      {
         // Hands out the live dictionary rather than a copy, so a later Clear also empties what
         // the caller holds.
         return dictionary;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public void Clear()
      {
         dictionary.Clear();
      }
   }
}
