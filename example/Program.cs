// Does the host game's part: runs the mod's startup classes, then has a pawn drink the potion once.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using CN.MoreUsefulInjection;
using Verse;

foreach (var type in typeof(ChaosAllOmega.HarmonyPatches).Assembly.GetTypes())
    if (type.IsDefined(typeof(StaticConstructorOnStartupAttribute), false)) RuntimeHelpers.RunClassConstructor(type.TypeHandle);
var pawn = new Pawn { LabelShort = "Pawn" };
foreach (var name in args) pawn.health.AddHediff(HediffDef.Named("MU_Potential_" + name), null, null, null);
new IngestionOutcomeDoer_GiveRandomPotential().DoIngestionOutcomeSpecial(pawn, null, 1);
Console.WriteLine(string.Join(" ", pawn.health.hediffSet.hediffs.Select(h => h.def.defName)));
