/*
 * Static fields shared across the whole process with no instance needed.
 */
using System.Collections.Generic;

namespace BrameTo.BPM
{
    public class SessionList
    {
        public static List<string> List = new List<string>();
        public static List<int> userList = new List<int>();
        public static string dirpath = "";
    }
}
