/*
 * Patches SkillRecord.Learn at startup with a Harmony prefix that turns any negative XP amount
 * into zero, so Learn still runs but cannot lower a skill.
 */
using HarmonyLib;
using RimWorld;
using System;
using System.Reflection;
using Verse;

namespace RimworldNoSkillDecay
{
    [StaticConstructorOnStartup]
    public class NoSkillDecay
    {
        static NoSkillDecay()
        {
            var harmony = new Harmony("DaltaTia.NoSkillDecay");

            // Patch the `Learn` method in the SkillRecord class
            Type skillRecordType = typeof(SkillRecord);
            MethodInfo learnMethod = AccessTools.Method(skillRecordType, "Learn");
            HarmonyMethod noDecayMethod = new HarmonyMethod(typeof(NoSkillDecay).GetMethod("PreventSkillLoss"));

            harmony.Patch(learnMethod, noDecayMethod);

            Log.Message("No Skill Loss mod loaded.");
        }

        /// <summary>
        /// Harmony matches xp and direct to Learn's parameters by name; ref lets the prefix change
        /// the amount Learn receives, and the void return lets Learn always run.
        /// </summary>
        public static void PreventSkillLoss(ref float xp, bool direct)
        {
            if (xp < 0)
            {
                xp = 0; // Prevent negative XP, ensuring no skill decays
            }
        }
    }
}
