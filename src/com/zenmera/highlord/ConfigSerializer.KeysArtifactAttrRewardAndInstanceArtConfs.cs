/*
 * Maps ten config message types to integer keys for the protobuf-net TypeModel this class extends,
 * and routes each key to a typed Write or Read. GetKeyImpl finds a type's position in knownTypes.
 * Serialize and Deserialize switch on that position, cast the object and call the matching static
 * overload, and the three overloads declared here hand the work to PBSer. The switch cases must
 * stay in step with the array order, because the key is just the array index.
 */
using System;

namespace com.zenmera.highlord {
    public sealed partial class ConfigSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Order matters: a type's index here is its key, so PBConfReward is 5 and PBItemConf is 9.
        /// Inserting a type shifts every key after it.
        /// </summary>
        private static readonly Type[] knownTypes = new Type[] {
            typeof(global::config.PBArtifactAttrConf),
            typeof(global::config.PBArtifactLevelConf),
            typeof(global::config.PBArtifactSynthesisConf),
            typeof(global::config.PBAttackArmorConf),
            typeof(global::config.PBAttributeConf),
            typeof(global::config.PBConfReward),
            typeof(global::config.PBInstanceArtConf),
            typeof(global::config.PBInstanceItemConf),
            typeof(global::config.PBInstanceNewConf),
            typeof(global::config.PBItemConf)
        };

        /// <summary>
        /// Array.IndexOf matches exact Type objects and returns -1 for any type not listed,
        /// including subclasses of listed types.
        /// </summary>
        protected override int GetKeyImpl(Type type) {
            return Array.IndexOf(knownTypes, type);
        }

        /// <summary>
        /// A key outside 0 to 9, such as the -1 returned for an unlisted type, matches no case and
        /// writes nothing.
        /// </summary>
        protected override void Serialize(int key, object obj, ProtoBuf.ProtoWriter writer) {
            switch (key) {
            case 0: Write((global::config.PBArtifactAttrConf)obj, writer); break;
            case 1: Write((global::config.PBArtifactLevelConf)obj, writer); break;
            case 2: Write((global::config.PBArtifactSynthesisConf)obj, writer); break;
            case 3: Write((global::config.PBAttackArmorConf)obj, writer); break;
            case 4: Write((global::config.PBAttributeConf)obj, writer); break;
            case 5: Write((global::config.PBConfReward)obj, writer); break;
            case 6: Write((global::config.PBInstanceArtConf)obj, writer); break;
            case 7: Write((global::config.PBInstanceItemConf)obj, writer); break;
            case 8: Write((global::config.PBInstanceNewConf)obj, writer); break;
            case 9: Write((global::config.PBItemConf)obj, writer); break;
            }
        }

        /// <summary>
        /// obj may be an existing instance that the read fills; an unknown key returns null instead
        /// of throwing.
        /// </summary>
        protected override object Deserialize(int key, object obj, ProtoBuf.ProtoReader reader) {
            switch (key) {
            case 0: return Read((global::config.PBArtifactAttrConf)obj, reader);
            case 1: return Read((global::config.PBArtifactLevelConf)obj, reader);
            case 2: return Read((global::config.PBArtifactSynthesisConf)obj, reader);
            case 3: return Read((global::config.PBAttackArmorConf)obj, reader);
            case 4: return Read((global::config.PBAttributeConf)obj, reader);
            case 5: return Read((global::config.PBConfReward)obj, reader);
            case 6: return Read((global::config.PBInstanceArtConf)obj, reader);
            case 7: return Read((global::config.PBInstanceItemConf)obj, reader);
            case 8: return Read((global::config.PBInstanceNewConf)obj, reader);
            case 9: return Read((global::config.PBItemConf)obj, reader);
            default: return null;
            }
        }

        /// <summary>
        /// Trace: Serialize(0, conf, writer) lands here. PBSer encodes conf with
        /// RuntimeTypeModel.Default into a buffer, then appends those bytes to writer.
        /// </summary>
        public static void Write(global::config.PBArtifactAttrConf obj, ProtoBuf.ProtoWriter writer) {
            PBSer<global::config.PBArtifactAttrConf>.Write(obj, writer);
        }

        /// <summary>
        /// Returns PBSer's result rather than obj, so callers should use the returned message.
        /// </summary>
        public static global::config.PBArtifactAttrConf Read(global::config.PBArtifactAttrConf obj, ProtoBuf.ProtoReader reader) {
            return PBSer<global::config.PBArtifactAttrConf>.Read(obj, reader);
        }

        public static void Write(global::config.PBConfReward obj, ProtoBuf.ProtoWriter writer) {
            PBSer<global::config.PBConfReward>.Write(obj, writer);
        }

        public static global::config.PBConfReward Read(global::config.PBConfReward obj, ProtoBuf.ProtoReader reader) {
            return PBSer<global::config.PBConfReward>.Read(obj, reader);
        }

        public static void Write(global::config.PBInstanceArtConf obj, ProtoBuf.ProtoWriter writer) {
            PBSer<global::config.PBInstanceArtConf>.Write(obj, writer);
        }

        public static global::config.PBInstanceArtConf Read(global::config.PBInstanceArtConf obj, ProtoBuf.ProtoReader reader) {
            return PBSer<global::config.PBInstanceArtConf>.Read(obj, reader);
        }
    }
}
