/*
 * Runs the NoSkillDecay static constructor, then feeds each argument to Learn and prints the
 * accumulated experience.
 */
#:project src
#:property PublishAot=false
#:property LangVersion=latest
using System.Runtime.CompilerServices;
using RimWorld;

// Runs before the first Learn call, so whatever it sets up is already in place.
RuntimeHelpers.RunClassConstructor(typeof(RimworldNoSkillDecay.NoSkillDecay).TypeHandle);
var skill = new SkillRecord();
foreach (var arg in args)
{
    skill.Learn(float.Parse(arg));
    Console.WriteLine(skill.experience);
}
