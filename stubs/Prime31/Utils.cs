// Stand-in for Prime31's Utils: logObject writes an object (a list item by item) to the debug log.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
    public static class Utils
    {
        public static void logObject(object obj)
        {
            Debug.Log(describe(obj));
        }

        private static string describe(object obj)
        {
            if (obj == null)
            {
                return "null";
            }
            if (obj is string || !(obj is IEnumerable))
            {
                return obj.ToString();
            }
            var items = new List<string>();
            foreach (object item in (IEnumerable)obj)
            {
                items.Add(describe(item));
            }
            return "[" + string.Join(", ", items) + "]";
        }
    }
}
