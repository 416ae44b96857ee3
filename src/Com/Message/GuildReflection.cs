/*
 * Builds the protobuf reflection descriptor for the guild message set once per application domain
 * and exposes it read-only. The static constructor decodes an embedded Base64 blob into a
 * serialized file description. It then passes that description to the protobuf library, along with
 * two dependency descriptors and a table linking each message class in Com.Message to its parser
 * and property names. Callers only read Descriptor, and the runtime ensures the constructor has
 * finished before that first read. The blob, the dependency list and the table must stay in step,
 * because the library pairs them by position, not by name.
 */
using System;
using Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Message {
    /// <summary>
    /// Static holder whose only public surface is Descriptor. It carries no instance state, so
    /// every consumer shares one FileDescriptor. The message classes named in the table are
    /// separate types; this class only describes them to the reflection layer. Adding or changing a
    /// message or field therefore means changing the Base64 blob and the matching table entry
    /// together, never one alone. In the table, types whose names differ only in the C_ or S_ after
    /// the obretix_ww prefix sit next to each other. A few have no such partner here, for example
    /// obretix_wwS_SYN_GUILD_TASK, obretix_wwC_GUILD_TASK_ACCEPT and obretix_wwC_FRIEND_DO_INVITE.
    /// </summary>
    public static class GuildReflection {
        #region Descriptor
        /// <summary>
        /// Written exactly once, by the static constructor, and never reassigned. The C# runtime
        /// runs the static constructor before any static member is touched, so no reader can see
        /// this unset through Descriptor. If the constructor throws, the type becomes unusable, and
        /// every later access raises TypeInitializationException instead of returning null.
        /// </summary>
        private static Google.Protobuf.Reflection.FileDescriptor descriptor;

        /// <summary>
        /// Entry point for reflection over the guild messages. From it, code can enumerate the
        /// message types, look fields up by name or number, and reach the two dependency files
        /// through the descriptor's dependency list. Every call returns the same instance, so
        /// reference comparisons against it are stable.
        /// </summary>
        public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
            // Plain read of the cached field with no locking. This is enough because the runtime
            // already serializes type initialization. Concurrent first reads wait until the static
            // constructor completes, and then all of them see the same fully built descriptor.
            get { return descriptor; }
        }

        /// <summary>
        /// Runs once, before the first access to any static member, in a fixed order: decode the
        /// embedded bytes, then build and cross-link the descriptor. Reading
        /// CommonReflection.Descriptor and RelationReflection.Descriptor here makes those classes
        /// initialize first, so their descriptors exist before this one is linked against them. A
        /// failure in either step, such as malformed Base64 or bytes the library cannot parse,
        /// escapes as TypeInitializationException on first use.
        /// </summary>
        static GuildReflection() {
            // Joins the string fragments into one Base64 text and decodes it into the serialized
            // file description that the next statement parses. The split into fragments only keeps
            // lines short; the result depends on the joined text. Editing, trimming or reordering
            // any fragment therefore changes or corrupts the description. Convert.FromBase64String
            // throws FormatException on malformed text, such as a total length that is not a
            // multiple of four or a character outside the Base64 alphabet. The bytes themselves
            // are checked only when FromGeneratedCode parses them.
            byte[] descriptorData = System.Convert.FromBase64String(
                string.Concat(
                    "ChFwcm90by9ndWlsZC5wcm90bxILY29tLm1lc3NhZ2UaEnByb3RvL2NvbW1v",
                    "bi5wcm90bxoUcHJvdG8vcmVsYXRpb24ucHJvdG8iEgoQQ19HVUlMRF9HRVRf",
                    "SU5GTyL5AQoQU19HVUlMRF9HRVRfSU5GTxIkCgVndWlsZBgBIAEoCzIVLmNv",
                    "bS5tZXNzYWdlLkd1aWxkTXNnEjQKD2d1aWxkUGxheWVyTGlzdBgCIAMoCzIb",
                    "LmNvbS5tZXNzYWdlLkd1aWxkUGxheWVyTXNnEgwKBHNpemUYBCABKAUSLgoJ",
                    "cGxheWVyTXNnGAUgASgLMhsuY29tLm1lc3NhZ2UuR3VpbGRQbGF5ZXJNc2cS",
                    "EQoJY29zdE1vbmV5GAYgASgFEhQKDG1hdGNoZXNMZXZlbBgHIAEoBRIUCgxt",
                    "YXRjaGVzUG9pbnQYCCABKAUSDAoEbmFtZRgJIAEoCSI0ChZDX0dVSUxEX0dF",
                    "VF9HVUlMRF9MSVNUEgwKBHBhZ2UYASABKAUSDAoEcGFyYRgCIAEoBSJQChZT",
                    "X0dVSUxEX0dFVF9HVUlMRF9MSVNUEigKCWd1aWxkTGlzdBgBIAMoCzIVLmNv",
                    "bS5tZXNzYWdlLkd1aWxkTXNnEgwKBHNpemUYAyABKAUiOAoOQ19HVUlMRF9D",
                    "UkVBVEUSEQoJZ3VpbGROYW1lGAEgASgJEhMKC2d1aWxkTm90aWNlGAIgASgJ",
                    "IkQKDlNfR1VJTERfQ1JFQVRFEg8KB2d1aWxkSUQYASABKAUSEwoLZ3VpbGRO",
                    "b3RpY2UYAiABKAkSDAoEZmxhZxgDIAEoBSInChdDX0dVSUxEX0dFVF9NRU1C",
                    "RVJfTElTVBIMCgRwYWdlGAEgASgFIl4KGFNfR1VJTERfR0VUX01FTUVCRVJf",
                    "TElTVBI0Cg9ndWlsZFBsYXllckxpc3QYASADKAsyGy5jb20ubWVzc2FnZS5H",
                    "dWlsZFBsYXllck1zZxIMCgRzaXplGAMgASgFIh8KDENfR1VJTERfSk9JThIP",
                    "CgdndWlsZElEGAEgASgFIi0KDFNfR1VJTERfSk9JThIMCgRmbGFnGAEgASgF",
                    "Eg8KB2d1aWxkSUQYAiABKAUiJAoUQ19HVUlMRF9HRVRfQVBQX0xJU1QSDAoE",
                    "cGFnZRgBIAEoBSJeChRTX0dVSUxEX0dFVF9BUFBfTElTVBI4Cg1hcHBJbnZN",
                    "c2dMaXN0GAEgAygLMiEuY29tLm1lc3NhZ2UuR3VpbGRQbGF5ZXJBcHBJbnZN",
                    "c2cSDAoEc2l6ZRgCIAEoBSIyChBDX0dVSUxEX0RFQUxfQVBQEhAKCHBsYXll",
                    "cklEGAEgASgFEgwKBGZsYWcYAiABKAUiPwoQU19HVUlMRF9ERUFMX0FQUBIQ",
                    "CghwbGF5ZXJJRBgBIAEoBRIMCgRmbGFnGAIgASgFEgsKA3JsdBgDIAEoBSI1",
                    "Cg5TX1NZTl9ERUFMX0FQUBIPCgdndWlsZElEGAEgASgFEhIKCmd1aWlsZE5h",
                    "bWUYAiABKAkiPQoXQ19HVUlMRF9DSEFOR0VfUE9TSVRJT04SEAoIcGxheWVy",
                    "SUQYASABKAUSEAoIcG9zaXRpb24YAiABKAUiPQoXU19HVUlMRF9DSEFOR0Vf",
                    "UE9TSVRJT04SEAoIcGxheWVySUQYASABKAUSEAoIcG9zaXRpb24YAiABKAUi",
                    "KwoXQ19HVUlMRF9DSEFOR0VfQ0hBSVJNRU4SEAoIcGxheWVySUQYASABKAUi",
                    "KwoXU19HVUlMRF9DSEFOR0VfQ0hBSVJNRU4SEAoIcGxheWVySUQYASABKAUi",
                    "GAoWQ19HVUlMRF9TRVRfQVVUT19BR1JFRSImChZTX0dVSUxEX1NFVF9BVVRP",
                    "X0FHUkVFEgwKBGZsYWcYASABKAUiKQoVQ19HVUlMRF9ERUxFVEVfTUVNQkVS",
                    "EhAKCHBsYXllcklEGAEgASgFIikKFVNfR1VJTERfREVMRVRFX01FTUJFUhIQ",
                    "CghwbGF5ZXJJRBgBIAEoBSIOCgxDX0dVSUxEX1FVSVQiIAoMU19HVUlMRF9R",
                    "VUlUEhAKCHBsYXllcklEGAEgASgFIicKFUNfR1VJTERfVVBEQVRFX05PVElD",
                    "RRIOCgZub3RpY2UYASABKAkiJwoVU19HVUlMRF9VUERBVEVfTk9USUNFEg4K",
                    "Bm5vdGljZRgBIAEoCSIWChRDX0dVSUxEX0RFTEVURV9HVUlMRCIWChRTX0dV",
                    "SUxEX0RFTEVURV9HVUlMRCIVChNDX0dVSUxEX0lNUEVBQ0hNRU5UIkUKE1Nf",
                    "R1VJTERfSU1QRUFDSE1FTlQSFQoNbmV3Q2hhaXJtZW5JRBgBIAEoBRIXCg9u",
                    "ZXdDaGFpcm1lbk5hbWUYAiABKAkiKwoOQ19HVUlMRF9ET05BVEUSDAoEdHlw",
                    "ZRgBIAEoBRILCgNudW0YAiABKAUipQEKDlNfR1VJTERfRE9OQVRFEhMKC2d1",
                    "aWxkV2VhbHRoGAEgASgFEhQKDGNvbnRyaWJ1dGlvbhgCIAEoBRIZChF0b3Rh",
                    "bENvbnRyaWJ1dGlvbhgDIAEoBRIYChBtb25leURvbmF0ZVRpbWVzGAQgASgF",
                    "EhoKEmRpYW1vbmREb25hdGVUaW1lcxgFIAEoBRIXCg9pdGVtRG9uYXRlVGlt",
                    "ZXMYBiABKAUiEQoPQ19HVUlMRF9VUExFVkVMIiAKD1NfR1VJTERfVVBMRVZF",
                    "TBINCgVsZXZlbBgBIAEoBSIYChZDX0dVSUxEX1JFQ0VJVkVfU0FMQVJZIiYK",
                    "FlNfR1VJTERfUkVDRUlWRV9TQUxBUlkSDAoEZmxhZxgBIAEoBSIbCgtDX0dV",
                    "SUxEX0xPRxIMCgRwYWdlGAEgASgFIkYKC1NfR1VJTERfTE9HEikKB2xvZ0xp",
                    "c3QYASADKAsyGC5jb20ubWVzc2FnZS5HdWlsZExvZ01zZxIMCgRzaXplGAIg",
                    "ASgFIg8KDUNfR1VJTERfU0tJTEwiPAoNU19HVUlMRF9TS0lMTBIrCghza2ls",
                    "bE1zZxgBIAMoCzIZLmNvbS5tZXNzYWdlLkludEludE1hcE1zZyIlChVDX0dV",
                    "SUxEX1NLSUxMX1VQTEVWRUwSDAoEdHlwZRgBIAEoBSJKChVTX0dVSUxEX1NL",
                    "SUxMX1VQTEVWRUwSDAoEdHlwZRgBIAEoBRINCgVsZXZlbBgCIAEoBRIUCgxj",
                    "b250cmlidXRpb24YAyABKAUiFwoVQ19HVUlMRF9UQVNLX0dFVF9MSVNUImIK",
                    "FVNfR1VJTERfVEFTS19HRVRfTElTVBIrCgh0YXNrTGlzdBgBIAMoCzIZLmNv",
                    "bS5tZXNzYWdlLkd1aWxkVGFza01zZxIcChRndWlsZFRhc2tSZWZyZXNoVGlt",
                    "ZRgCIAEoAyIrChNDX0dVSUxEX1RBU0tfQUNDRVBUEhQKDHBsYXllclRhc2tJ",
                    "RBgBIAEoBSIrChNDX0dVSUxEX1RBU0tfU1VCTUlUEhQKDHBsYXllclRhc2tJ",
                    "RBgBIAEoBSIkChRDX0dVSUxEX1RBU0tfUkVGUkVTSBIMCgR0eXBlGAEgASgF",
                    "IjQKFFNfR1VJTERfVEFTS19SRUZSRVNIEhwKFGd1aWxkVGFza1JlZnJlc2hU",
                    "aW1lGAIgASgDIkQKEFNfU1lOX0dVSUxEX1RBU0sSMAoNZ3VpbGRUYXNrTGlz",
                    "dBgBIAMoCzIZLmNvbS5tZXNzYWdlLkd1aWxkVGFza01zZyJPChZTX1NZTl9H",
                    "VUlMRF9UQVNLX1NUQVRFEjUKDXRhc2tTdGF0ZUxpc3QYASADKAsyHi5jb20u",
                    "bWVzc2FnZS5HdWlsZFRhc2tTdGF0ZU1zZyJLChFHdWlsZFRhc2tTdGF0ZU1z",
                    "ZxIUCgxwbGF5ZXJUYXNrSUQYASABKAUSDQoFc3RhdGUYAiABKAUSEQoJdHJh",
                    "Y2tJbmZvGAMgASgJIogBCgxHdWlsZFRhc2tNc2cSFAoMcGxheWVyVGFza0lE",
                    "GAEgASgFEgsKA3BvcxgCIAEoBRIMCgRzdGFyGAMgASgFEhEKCXRyYWNrSW5m",
                    "bxgEIAEoCRIQCghyZXdhcmRJRBgFIAEoBRINCgVzdGF0ZRgGIAEoBRITCgtn",
                    "dWlsZFRhc2tJRBgHIAEoBSI+CgtHdWlsZExvZ01zZxIMCgR0eXBlGAEgASgF",
                    "Eg0KBXBhcmFtGAIgASgJEhIKCmNyZWF0ZVRpbWUYAyABKAMiygIKDkd1aWxk",
                    "UGxheWVyTXNnEhAKCHBsYXllcklEGAIgASgFEg8KB2d1aWxkSUQYAyABKAUS",
                    "EAoIcG9zaXRpb24YBCABKAUSFAoMY29udHJpYnV0aW9uGAUgASgFEhkKEXRv",
                    "dGFsQ29udHJpYnV0aW9uGAYgASgFEhMKC3BsYXllckxldmVsGAcgASgFEhIK",
                    "CnBsYXllck5hbWUYCCABKAkSEgoKb25saW5lVGltZRgJIAEoAxIOCgZjYXJl",
                    "ZXIYCyABKAUSDwoHenNMZXZlbBgMIAEoBRISCgp3ZWVrQWN0aXZlGA0gASgF",
                    "EhEKCXdlZWtNb25leRgOIAEoBRIQCgh3ZWVrQ2FtcBgPIAEoBRIQCghtYXRj",
                    "aE51bRgQIAEoBRIOCgZjb21iYXQYESABKAUSDAoEY2FtcBgSIAEoBRILCgNz",
                    "ZXgYEyABKAUiggIKCEd1aWxkTXNnEg8KB2d1aWxkSUQYASABKAUSEQoJZ3Vp",
                    "bGROYW1lGAIgASgJEg0KBWxldmVsGAMgASgFEhUKDXBvcHVsYXRpb25OdW0Y",
                    "BCABKAUSFQoNcG9wdWxhdGlvbk1heBgFIAEoBRITCgtndWlsZFdlYWx0aBgG",
                    "IAEoBRITCgtndWlsZE5vdGljZRgHIAEoCRIRCglhdXRvQWdyZWUYCCABKAUS",
                    "EgoKY2hhaXJtYW5JRBgJIAEoBRIUCgxjaGFpcm1hbk5hbWUYCiABKAkSDAoE",
                    "Y2FtcBgLIAEoBRIQCgh2aXRhbGl0eRgMIAEoBRIOCgZjb21iYXQYDSABKAUi",
                    "gAEKFEd1aWxkUGxheWVyQXBwSW52TXNnEhAKCHBsYXllcklEGAIgASgFEg4K",
                    "BmNhcmVlchgEIAEoBRITCgtwbGF5ZXJMZXZlbBgFIAEoBRISCgpwbGF5ZXJO",
                    "YW1lGAYgASgJEg4KBmNvbWJhdBgHIAEoBRINCgVzdGF0ZRgIIAEoBSITChFD",
                    "X0dFVF9JTlZJVEVfTElTVCJEChFTX0dFVF9JTlZJVEVfTElTVBIvCgdtc2dM",
                    "aXN0GAEgAygLMh4uY29tLm1lc3NhZ2UuUGxheWVyUmVsYXRpb25Nc2ciJQoR",
                    "Q19JTlZJVEVfVE9fR1VJTEQSEAoIcGxheWVySUQYASABKAUiSwoRU19JTlZJ",
                    "VEVfVE9fR1VJTEQSEgoKcGxheWVyTmFtZRgBIAEoCRIPCgdndWlsZElEGAIg",
                    "ASgFEhEKCWd1aWxkTmFtZRgDIAEoCSI1ChJDX0ZSSUVORF9ET19JTlZJVEUS",
                    "EAoIcGxheWVySUQYASABKAUSDQoFc3RhdGUYAiABKAUiEQoPQ19HVUlMRF9K",
                    "SUFOWkhVIlIKD1NfR1VJTERfSklBTlpIVRISCgpndWlsZExldmVsGAEgASgF",
                    "EisKCHNraWxsTXNnGAIgAygLMhkuY29tLm1lc3NhZ2UuSW50SW50TWFwTXNn",
                    "IicKF0NfR1VJTERfSklBTlpIVV9VUExFVkVMEgwKBHR5cGUYASABKAUiTAoX",
                    "U19HVUlMRF9KSUFOWkhVX1VQTEVWRUwSDAoEdHlwZRgBIAEoBRINCgVsZXZl",
                    "bBgCIAEoBRIUCgxjb250cmlidXRpb24YAyABKAUiFgoUQ19HVUlMRF9DQVJS",
                    "WV9TRUxFQ1QiYwoUU19HVUlMRF9DQVJSWV9TRUxFQ1QSOQoLc2VsZWN0SXRl",
                    "bXMYASADKAsyJC5jb20ubWVzc2FnZS5HdWlsZENhcnJ5U2VsZWN0SXRlbU1z",
                    "ZxIQCghjYXJyeUFsbBgCIAEoBSIvChhDX0dVSUxEX0NBUlJZX0dFVF9TRUxF",
                    "Q1QSEwoLdGhlUGxheWVySUQYASABKAUilAEKGFNfR1VJTERfQ0FSUllfR0VU",
                    "X1NFTEVDVBITCgt0aGVQbGF5ZXJJRBgBIAEoBRI5CgtzZWxlY3RJdGVtcxgC",
                    "IAMoCzIkLmNvbS5tZXNzYWdlLkd1aWxkQ2FycnlTZWxlY3RJdGVtTXNnEhYK",
                    "DmNhcnJ5SGVscENvdW50GAMgASgFEhAKCGNhcnJ5QWxsGAQgASgFIlQKF0d1",
                    "aWxkQ2FycnlTZWxlY3RJdGVtTXNnEgwKBGl0ZW0YASADKAUSDwoHYXdhcmRJ",
                    "RBgCIAEoBRINCgVzdGF0ZRgDIAEoBRILCgNpZHgYBCABKAUiJgoXQ19HVUlM",
                    "RF9DQVJSWV9XQU5UX0hFTFASCwoDaWR4GAEgASgFIjUKF1NfR1VJTERfQ0FS",
                    "UllfV0FOVF9IRUxQEgsKA2lkeBgBIAEoBRINCgVzdGF0ZRgCIAEoBSJTChhD",
                    "X0dVSUxEX0NBUlJZX1NVQk1JVF9PTkUSCwoDaWR4GAEgASgFEhIKCnRvUGxh",
                    "eWVySUQYAiABKAUSFgoOY29zdEJhY2twYWNrSUQYAyABKAUicAoYU19HVUlM",
                    "RF9DQVJSWV9TVUJNSVRfT05FEgsKA2lkeBgBIAEoBRINCgVzdGF0ZRgCIAEo",
                    "BRISCgpjYXJyeUNvdW50GAMgASgFEhYKDmNhcnJ5SGVscENvdW50GAQgASgF",
                    "EgwKBGhlbHAYBSABKAUiGgoYQ19HVUlMRF9DQVJSWV9TVUJNSVRfQUxMIiwK",
                    "GFNfR1VJTERfQ0FSUllfU1VCTUlUX0FMTBIQCghjYXJyeUFsbBgBIAEoBSIX",
                    "ChVDX0dVSUxEX0FDVElWSVRZX1JPTEwiTQoVU19HVUlMRF9BQ1RJVklUWV9S",
                    "T0xMEhIKCnBsYXllck5hbWUYASABKAkSDwoHcm9sbE51bRgCIAEoBRIPCgdj",
                    "b250ZW50GAMgASgJIhQKEkNfR1VJTERfQUNDRVBUX0VYUCJXChJTX0dVSUxE",
                    "X0FDQ0VQVF9FWFASEAoIc3VjY1RpbWUYASABKAUSEwoLY2h1YW5BY3Rpb24Y",
                    "AiABKAUSDAoEcG9zWBgDIAEoBRIMCgRwb3NZGAQgASgFIhYKFENfR0VUX0dV",
                    "SUxEX1FVRVNUSU9OIioKFFNfR0VUX0dVSUxEX1FVRVNUSU9OEhIKCnF1ZXN0",
                    "aW9uSUQYASABKAUiPgoWQ19HSVZFX1FVRVNUSU9OX0FOU1dFUhISCgpxdWVz",
                    "dGlvbklEGAEgASgFEhAKCGFuc3dlcklEGAIgASgFImcKFlNfR0lWRV9RVUVT",
                    "VElPTl9BTlNXRVISEgoKcXVlc3Rpb25JRBgBIAEoBRIMCgRzdWNjGAIgASgF",
                    "EhQKDHF1ZXN0aW9uVGltZRgDIAEoBRIVCg1yaWdodFF1ZXN0aW9uGAQgASgF",
                    "IjwKGFNfR1VJTERfQ0hVQU5HT05HX0ZJTklTSBIRCglmaWdodGVySUQYASAB",
                    "KAkSDQoFc3RhdGUYAiABKAUiGgoYQ19HVUlMRF9DSFVBTkdPTkdfRklOSVNI",
                    "YgZwcm90bzM="));
            // Parses the bytes, resolves type references into the two dependency files, and binds
            // each message entry to its CLR type and static Parser. The first null means the file
            // declares no top-level enums. In each entry, the string array lists property names in
            // field order, and the three trailing nulls mean no oneofs, nested enums or nested
            // messages. A null property list, as for obretix_wwC_GUILD_QUIT or
            // obretix_wwC_GUILD_DELETE_GUILD, stands for a message with no fields. Entries are
            // matched to messages by index, so the table must follow the declaration order in the
            // bytes, and each name list must follow its message's field order.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { global::Com.Message.CommonReflection.Descriptor, global::Com.Message.RelationReflection.Descriptor, },
                new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_GET_INFO), global::Com.Message.obretix_wwC_GUILD_GET_INFO.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_GET_INFO), global::Com.Message.obretix_wwS_GUILD_GET_INFO.Parser, new[]{ "Guild", "GuildPlayerList", "Size", "PlayerMsg", "CostMoney", "MatchesLevel", "MatchesPoint", "Name" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_GET_GUILD_LIST), global::Com.Message.obretix_wwC_GUILD_GET_GUILD_LIST.Parser, new[]{ "Page", "Para" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_GET_GUILD_LIST), global::Com.Message.obretix_wwS_GUILD_GET_GUILD_LIST.Parser, new[]{ "GuildList", "Size" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_CREATE), global::Com.Message.obretix_wwC_GUILD_CREATE.Parser, new[]{ "GuildName", "GuildNotice" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_CREATE), global::Com.Message.obretix_wwS_GUILD_CREATE.Parser, new[]{ "GuildID", "GuildNotice", "Flag" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_GET_MEMBER_LIST), global::Com.Message.obretix_wwC_GUILD_GET_MEMBER_LIST.Parser, new[]{ "Page" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_GET_MEMEBER_LIST), global::Com.Message.obretix_wwS_GUILD_GET_MEMEBER_LIST.Parser, new[]{ "GuildPlayerList", "Size" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_JOIN), global::Com.Message.obretix_wwC_GUILD_JOIN.Parser, new[]{ "GuildID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_JOIN), global::Com.Message.obretix_wwS_GUILD_JOIN.Parser, new[]{ "Flag", "GuildID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_GET_APP_LIST), global::Com.Message.obretix_wwC_GUILD_GET_APP_LIST.Parser, new[]{ "Page" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_GET_APP_LIST), global::Com.Message.obretix_wwS_GUILD_GET_APP_LIST.Parser, new[]{ "AppInvMsgList", "Size" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_DEAL_APP), global::Com.Message.obretix_wwC_GUILD_DEAL_APP.Parser, new[]{ "PlayerID", "Flag" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_DEAL_APP), global::Com.Message.obretix_wwS_GUILD_DEAL_APP.Parser, new[]{ "PlayerID", "Flag", "Rlt" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_DEAL_APP), global::Com.Message.obretix_wwS_SYN_DEAL_APP.Parser, new[]{ "GuildID", "GuiildName" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_CHANGE_POSITION), global::Com.Message.obretix_wwC_GUILD_CHANGE_POSITION.Parser, new[]{ "PlayerID", "Position" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_CHANGE_POSITION), global::Com.Message.obretix_wwS_GUILD_CHANGE_POSITION.Parser, new[]{ "PlayerID", "Position" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_CHANGE_CHAIRMEN), global::Com.Message.obretix_wwC_GUILD_CHANGE_CHAIRMEN.Parser, new[]{ "PlayerID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_CHANGE_CHAIRMEN), global::Com.Message.obretix_wwS_GUILD_CHANGE_CHAIRMEN.Parser, new[]{ "PlayerID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_SET_AUTO_AGREE), global::Com.Message.obretix_wwC_GUILD_SET_AUTO_AGREE.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_SET_AUTO_AGREE), global::Com.Message.obretix_wwS_GUILD_SET_AUTO_AGREE.Parser, new[]{ "Flag" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_DELETE_MEMBER), global::Com.Message.obretix_wwC_GUILD_DELETE_MEMBER.Parser, new[]{ "PlayerID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_DELETE_MEMBER), global::Com.Message.obretix_wwS_GUILD_DELETE_MEMBER.Parser, new[]{ "PlayerID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_QUIT), global::Com.Message.obretix_wwC_GUILD_QUIT.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_QUIT), global::Com.Message.obretix_wwS_GUILD_QUIT.Parser, new[]{ "PlayerID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_UPDATE_NOTICE), global::Com.Message.obretix_wwC_GUILD_UPDATE_NOTICE.Parser, new[]{ "Notice" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_UPDATE_NOTICE), global::Com.Message.obretix_wwS_GUILD_UPDATE_NOTICE.Parser, new[]{ "Notice" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_DELETE_GUILD), global::Com.Message.obretix_wwC_GUILD_DELETE_GUILD.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_DELETE_GUILD), global::Com.Message.obretix_wwS_GUILD_DELETE_GUILD.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_IMPEACHMENT), global::Com.Message.obretix_wwC_GUILD_IMPEACHMENT.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_IMPEACHMENT), global::Com.Message.obretix_wwS_GUILD_IMPEACHMENT.Parser, new[]{ "NewChairmenID", "NewChairmenName" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_DONATE), global::Com.Message.obretix_wwC_GUILD_DONATE.Parser, new[]{ "Type", "Num" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_DONATE), global::Com.Message.obretix_wwS_GUILD_DONATE.Parser, new[]{ "GuildWealth", "Contribution", "TotalContribution", "MoneyDonateTimes", "DiamondDonateTimes", "ItemDonateTimes" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_UPLEVEL), global::Com.Message.obretix_wwC_GUILD_UPLEVEL.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_UPLEVEL), global::Com.Message.obretix_wwS_GUILD_UPLEVEL.Parser, new[]{ "Level" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_RECEIVE_SALARY), global::Com.Message.obretix_wwC_GUILD_RECEIVE_SALARY.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_RECEIVE_SALARY), global::Com.Message.obretix_wwS_GUILD_RECEIVE_SALARY.Parser, new[]{ "Flag" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_LOG), global::Com.Message.obretix_wwC_GUILD_LOG.Parser, new[]{ "Page" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_LOG), global::Com.Message.obretix_wwS_GUILD_LOG.Parser, new[]{ "LogList", "Size" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_SKILL), global::Com.Message.obretix_wwC_GUILD_SKILL.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_SKILL), global::Com.Message.obretix_wwS_GUILD_SKILL.Parser, new[]{ "SkillMsg" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_SKILL_UPLEVEL), global::Com.Message.obretix_wwC_GUILD_SKILL_UPLEVEL.Parser, new[]{ "Type" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_SKILL_UPLEVEL), global::Com.Message.obretix_wwS_GUILD_SKILL_UPLEVEL.Parser, new[]{ "Type", "Level", "Contribution" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_TASK_GET_LIST), global::Com.Message.obretix_wwC_GUILD_TASK_GET_LIST.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_TASK_GET_LIST), global::Com.Message.obretix_wwS_GUILD_TASK_GET_LIST.Parser, new[]{ "TaskList", "GuildTaskRefreshTime" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_TASK_ACCEPT), global::Com.Message.obretix_wwC_GUILD_TASK_ACCEPT.Parser, new[]{ "PlayerTaskID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_TASK_SUBMIT), global::Com.Message.obretix_wwC_GUILD_TASK_SUBMIT.Parser, new[]{ "PlayerTaskID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_TASK_REFRESH), global::Com.Message.obretix_wwC_GUILD_TASK_REFRESH.Parser, new[]{ "Type" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_TASK_REFRESH), global::Com.Message.obretix_wwS_GUILD_TASK_REFRESH.Parser, new[]{ "GuildTaskRefreshTime" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_GUILD_TASK), global::Com.Message.obretix_wwS_SYN_GUILD_TASK.Parser, new[]{ "GuildTaskList" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_SYN_GUILD_TASK_STATE), global::Com.Message.obretix_wwS_SYN_GUILD_TASK_STATE.Parser, new[]{ "TaskStateList" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwGuildTaskStateMsg), global::Com.Message.obretix_wwGuildTaskStateMsg.Parser, new[]{ "PlayerTaskID", "State", "TrackInfo" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwGuildTaskMsg), global::Com.Message.obretix_wwGuildTaskMsg.Parser, new[]{ "PlayerTaskID", "Pos", "Star", "TrackInfo", "RewardID", "State", "GuildTaskID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwGuildLogMsg), global::Com.Message.obretix_wwGuildLogMsg.Parser, new[]{ "Type", "Param", "CreateTime" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwGuildPlayerMsg), global::Com.Message.obretix_wwGuildPlayerMsg.Parser, new[]{ "PlayerID", "GuildID", "Position", "Contribution", "TotalContribution", "PlayerLevel", "PlayerName", "OnlineTime", "Career", "ZsLevel", "WeekActive", "WeekMoney", "WeekCamp", "MatchNum", "Combat", "Camp", "Sex" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwGuildMsg), global::Com.Message.obretix_wwGuildMsg.Parser, new[]{ "GuildID", "GuildName", "Level", "PopulationNum", "PopulationMax", "GuildWealth", "GuildNotice", "AutoAgree", "ChairmanID", "ChairmanName", "Camp", "Vitality", "Combat" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwGuildPlayerAppInvMsg), global::Com.Message.obretix_wwGuildPlayerAppInvMsg.Parser, new[]{ "PlayerID", "Career", "PlayerLevel", "PlayerName", "Combat", "State" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_INVITE_LIST), global::Com.Message.obretix_wwC_GET_INVITE_LIST.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_INVITE_LIST), global::Com.Message.obretix_wwS_GET_INVITE_LIST.Parser, new[]{ "MsgList" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_INVITE_TO_GUILD), global::Com.Message.obretix_wwC_INVITE_TO_GUILD.Parser, new[]{ "PlayerID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_INVITE_TO_GUILD), global::Com.Message.obretix_wwS_INVITE_TO_GUILD.Parser, new[]{ "PlayerName", "GuildID", "GuildName" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_FRIEND_DO_INVITE), global::Com.Message.obretix_wwC_FRIEND_DO_INVITE.Parser, new[]{ "PlayerID", "State" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_JIANZHU), global::Com.Message.obretix_wwC_GUILD_JIANZHU.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_JIANZHU), global::Com.Message.obretix_wwS_GUILD_JIANZHU.Parser, new[]{ "GuildLevel", "SkillMsg" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_JIANZHU_UPLEVEL), global::Com.Message.obretix_wwC_GUILD_JIANZHU_UPLEVEL.Parser, new[]{ "Type" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_JIANZHU_UPLEVEL), global::Com.Message.obretix_wwS_GUILD_JIANZHU_UPLEVEL.Parser, new[]{ "Type", "Level", "Contribution" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_CARRY_SELECT), global::Com.Message.obretix_wwC_GUILD_CARRY_SELECT.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_CARRY_SELECT), global::Com.Message.obretix_wwS_GUILD_CARRY_SELECT.Parser, new[]{ "SelectItems", "CarryAll" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_CARRY_GET_SELECT), global::Com.Message.obretix_wwC_GUILD_CARRY_GET_SELECT.Parser, new[]{ "ThePlayerID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_CARRY_GET_SELECT), global::Com.Message.obretix_wwS_GUILD_CARRY_GET_SELECT.Parser, new[]{ "ThePlayerID", "SelectItems", "CarryHelpCount", "CarryAll" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwGuildCarrySelectItemMsg), global::Com.Message.obretix_wwGuildCarrySelectItemMsg.Parser, new[]{ "Item", "AwardID", "State", "Idx" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_CARRY_WANT_HELP), global::Com.Message.obretix_wwC_GUILD_CARRY_WANT_HELP.Parser, new[]{ "Idx" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_CARRY_WANT_HELP), global::Com.Message.obretix_wwS_GUILD_CARRY_WANT_HELP.Parser, new[]{ "Idx", "State" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_CARRY_SUBMIT_ONE), global::Com.Message.obretix_wwC_GUILD_CARRY_SUBMIT_ONE.Parser, new[]{ "Idx", "ToPlayerID", "CostBackpackID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_CARRY_SUBMIT_ONE), global::Com.Message.obretix_wwS_GUILD_CARRY_SUBMIT_ONE.Parser, new[]{ "Idx", "State", "CarryCount", "CarryHelpCount", "Help" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_CARRY_SUBMIT_ALL), global::Com.Message.obretix_wwC_GUILD_CARRY_SUBMIT_ALL.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_CARRY_SUBMIT_ALL), global::Com.Message.obretix_wwS_GUILD_CARRY_SUBMIT_ALL.Parser, new[]{ "CarryAll" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_ACTIVITY_ROLL), global::Com.Message.obretix_wwC_GUILD_ACTIVITY_ROLL.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_ACTIVITY_ROLL), global::Com.Message.obretix_wwS_GUILD_ACTIVITY_ROLL.Parser, new[]{ "PlayerName", "RollNum", "Content" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_ACCEPT_EXP), global::Com.Message.obretix_wwC_GUILD_ACCEPT_EXP.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_ACCEPT_EXP), global::Com.Message.obretix_wwS_GUILD_ACCEPT_EXP.Parser, new[]{ "SuccTime", "ChuanAction", "PosX", "PosY" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GET_GUILD_QUESTION), global::Com.Message.obretix_wwC_GET_GUILD_QUESTION.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GET_GUILD_QUESTION), global::Com.Message.obretix_wwS_GET_GUILD_QUESTION.Parser, new[]{ "QuestionID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GIVE_QUESTION_ANSWER), global::Com.Message.obretix_wwC_GIVE_QUESTION_ANSWER.Parser, new[]{ "QuestionID", "AnswerID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GIVE_QUESTION_ANSWER), global::Com.Message.obretix_wwS_GIVE_QUESTION_ANSWER.Parser, new[]{ "QuestionID", "Succ", "QuestionTime", "RightQuestion" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_GUILD_CHUANGONG_FINISH), global::Com.Message.obretix_wwS_GUILD_CHUANGONG_FINISH.Parser, new[]{ "FighterID", "State" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_GUILD_CHUANGONG_FINISH), global::Com.Message.obretix_wwC_GUILD_CHUANGONG_FINISH.Parser, null, null, null, null)
                }));
        }
        #endregion
    }
}
