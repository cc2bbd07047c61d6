// Plain stand-in for the host game: only the members the mod calls.
using System;
using System.Collections.Generic;

namespace Verse
{
    public class StaticConstructorOnStartupAttribute : Attribute { }
    public class Thing { }
    public class MessageTypeDef { }
    public class Hediff { public HediffDef def; }
    public class HediffSet { public List<Hediff> hediffs = new List<Hediff>(); }
    public class Pawn : Thing
    {
        public string LabelShort;
        public Pawn_HealthTracker health = new Pawn_HealthTracker();
    }
    public class Pawn_HealthTracker
    {
        public HediffSet hediffSet = new HediffSet();
        public void AddHediff(HediffDef def, object part, object dinfo, object result) => hediffSet.hediffs.Add(new Hediff { def = def });
    }
    public class HediffDef
    {
        public string defName, label;
        public static HediffDef Named(string defName) => new HediffDef { defName = defName, label = defName };
    }
    public static class Messages
    {
        public static void Message(string text, Thing lookTarget, MessageTypeDef def) => Console.WriteLine(text);
    }
    public static class Extensions
    {
        private static readonly Random random = new Random();
        /// <summary>
        /// Joins the key and the arguments with spaces, unlike RimWorld, which looks the key up
        /// among loaded translations and fills its placeholders with the arguments.
        /// </summary>
        public static string Translate(this string key, params object[] args) => key + " " + string.Join(" ", args);
        public static string CapitalizeFirst(this string text) => char.ToUpper(text[0]) + text.Substring(1);
        public static T RandomElement<T>(this IList<T> list) => list[random.Next(list.Count)];
    }
}

namespace RimWorld
{
    public static class MessageTypeDefOf { public static Verse.MessageTypeDef PositiveEvent; }
}
