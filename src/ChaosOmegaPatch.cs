/*
 * Replaces the potion's random-potential outcome with a Harmony prefix, which is registered when
 * the static constructor runs at game startup. The prefix finds which of five listed conditions
 * the pawn already has, picks one of the others at random, adds it to the pawn and posts a
 * positive message. Returning false keeps the game's own outcome method from running.
 */
using HarmonyLib;
using System.Collections.Generic;
using System.Linq;
using Verse;
using RimWorld;
using CN.MoreUsefulInjection;

namespace ChaosAllOmega
{
    // Auto-init Harmony on game start
    [StaticConstructorOnStartup]
    public static class HarmonyPatches
    {
        static HarmonyPatches()
        {
            var harmony = new Harmony("Example.omega");
            // PatchAll applies every HarmonyPatch-attributed class in this assembly, which here
            // includes ChaosOmegaPatch.
            harmony.PatchAll();
        }
    }

    // Patch the method that gives random mutations
    [HarmonyPatch(typeof(IngestionOutcomeDoer_GiveRandomPotential), "DoIngestionOutcomeSpecial")]
    public static class ChaosOmegaPatch
    {
        private static readonly List<string> potentialHediffDefs = new List<string>
        {
            "MU_Potential_Gunstorm",
            "MU_Potential_Worldbreaker",
            "MU_Potential_Artificer",
            "MU_Potential_Immortal",
            "MU_Potential_Singularity"
        };

        // Runs BEFORE the original method
        public static bool Prefix(ref IngestionOutcomeDoer_GiveRandomPotential __instance,
                                  Pawn pawn, Thing ingested, int ingestAmount)
        {
            // Get the potential hediffs the pawn already has
            var heldDefNames = pawn.health.hediffSet.hediffs
                .FindAll(h => potentialHediffDefs.Contains(h.def.defName))
                .Select(h => h.def.defName)
                .ToList();

            // Find unique (not already had) hediffs
            List<string> unique = potentialHediffDefs.FindAll(h =>
                !heldDefNames.Contains(HediffDef.Named(h).defName)
            );

            // If there are unique mutations left, give one
            if (unique.Count > 0)
            {
                // Example: a pawn holding Gunstorm and Immortal leaves three names in unique, each
                // with a one-in-three chance.
                var def = HediffDef.Named(unique.RandomElement());
                pawn.health.AddHediff(def, null, null, null);
                Messages.Message("MessageGainedHediff".Translate(pawn.LabelShort, def.label).CapitalizeFirst(),
                                 pawn, MessageTypeDefOf.PositiveEvent);
            }

            // False is returned even when unique is empty, so a pawn with all five conditions gets
            // nothing at all.
            return false; // Skip the original method
        }
    }
}
