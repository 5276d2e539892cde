/*
 * Lists the language codes. Max comes after the last language, so its value, 10, equals the number
 * of languages.
 */
using Belralor;
using UnityEngine;

namespace Belralor
{
    public enum LanguageName
    {
        zh_cn,
        zh_tw,
        en_us,
        en_gb,
        fr,
        de,
        it,
        ru,
        jp,
        ko,
        max
    }
}
