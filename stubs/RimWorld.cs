// Plain stand-in for the game's Assembly-CSharp.dll: only the members the mod uses.
using System;
using System.Runtime.CompilerServices;

namespace Verse
{
    public class StaticConstructorOnStartup : Attribute
    {
    }

    public static class Log
    {
        public static void Message(string text)
        {
            Console.WriteLine(text);
        }
    }
}

namespace RimWorld
{
    public class SkillRecord
    {
        public float experience;

        // Mono inlines a method this small into its caller, and then the patch is never reached (tried: -40 came through).
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Learn(float xp, bool direct = false)
        {
            experience += xp;
        }
    }
}
