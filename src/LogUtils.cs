/*
 * Logs any value through Unity's Debug log and returns it unchanged, so it can sit inside an
 * expression; the item is format argument {0}, followed by each getter's result.
 */
using System;
using System.Linq;
using UnityEngine;
namespace LogUtils
{
    public static class LogUtils
    {
        public static T Log<T>(this T item, string format = "{0}", params Func<T, object>[] valueGetters)
        {
            try
            {
                var obj = item as UnityEngine.Object;
                var objs = (new object[] { item }).Concat(valueGetters.Select(x => x(item)));
                // Unity's overloaded inequality treats destroyed objects as null, so they log
                // without context.
                if (obj != null)
                {
                    Debug.LogFormat(obj, format, objs.ToArray());
                }
                else
                {
                    Debug.LogFormat(format, objs.ToArray());
                }
            }
            catch (Exception e)
            {
                // Getter or format errors are logged rather than thrown, so the item is still
                // returned.
                Debug.LogException(e);
            }
            return item;
        }
    }
}
