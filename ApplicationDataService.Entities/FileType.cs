/*
 * Names file kinds with fixed one-byte values, and zero stands for Unknown.
 */
using System;

namespace ApplicationDataService.Entities
{
    [Flags]
    public enum FileType
    {
        Unknown = 0x00,
        Audio = 0x41, // 'A'
        Report = 0x46,
        Worksheet = 0x57,
        Study = 0x53,
        Reqsheet = 0x52
    }
}
