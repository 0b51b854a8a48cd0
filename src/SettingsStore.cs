/*
 * Exposes one static dictionary mapping string keys to integers, null until assigned.
 */
using System.Collections.Generic;

internal class SettingsStore
{
    static internal Dictionary<string, int> Values;
}
