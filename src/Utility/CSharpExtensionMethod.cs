/*
 * Removes null entries from a list in place, keeping the order of the rest.
 */
using System.Collections.Generic;
using System;

namespace Utility {
    internal static class CSharpExtensionMethod {
        public static void RemoveNull<T>(this List<T> _list) {
            for (int i = _list.Count, dest = 0; dest < i;++dest) {
                if(null == _list[dest]) {
                    // Example: [a,null,b,null,c] shifts b and c forward to give [a,b,c], then cuts
                    // the two trailing slots.
                    int index = dest++;
                    for(; dest < i; ++dest) {
                        if (null != _list[dest]) {
                            _list[index++] = _list[dest];
                        }
                    }
                    _list.RemoveRange(index, i -  index);
                    break;
                }
            }
        }
    }
}
