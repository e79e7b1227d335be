/*
 * Saves player progress, purchases, coins and trail colours to one binary file, and reads them
 * back. The data lives in static fields of other game classes. Save copies those statics into a
 * new PlayerData object and writes it with BinaryFormatter to playerInfo.dat under
 * Application.persistentDataPath. Load reads that file back through the nested binder and pushes
 * each stored value into the same statics. Reset overwrites the file with zeroed progress and
 * leaves the statics alone. The three methods share no fields of their own; they share only the
 * file path and the static members they read or write. A field added to PlayerData therefore has
 * to be wired into each method by hand.
 */
using System;
using UnityEngine;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

/// <summary>
/// Derives from MonoBehaviour, yet every member here is static and no Unity message methods are
/// defined, so callers use GameData.Save(), GameData.Load() and GameData.Reset() without needing a
/// component instance in the scene.
/// </summary>
public class GameData : MonoBehaviour {
    /// <summary>
    /// Only Load installs this binder on its formatter. During deserialization, BinaryFormatter
    /// asks it to map each type name recorded in the stream to a runtime Type, starting with the
    /// root PlayerData. Returning a Type lets reading continue, and throwing ends the whole
    /// Deserialize call.
    /// </summary>
    private sealed class PlayerDataBinder : SerializationBinder
    {
        /// <summary>
        /// The assemblyName argument is never consulted; only typeName decides the result. A file
        /// written by a build whose assembly name or version string differs still binds, as long as
        /// the full type names in it are unchanged.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Assembly.GetType returns null instead of throwing when the name is not defined in
            // that assembly, which is what lets control fall through to the second lookup. A name
            // such as PlayerData resolves here on the first step.
            Type type = typeof(PlayerData).Assembly.GetType(typeName);
            if (type != null)
            {
                // Any type defined in the same assembly as PlayerData is accepted at this point,
                // whatever its kind; the later primitive test does not apply to it.
                return type;
            }

            // Type.GetType with a name that carries no assembly part searches the calling assembly
            // and the core library. So a recorded name like System.Int32 or System.Boolean
            // resolves here, while a name found nowhere yields null.
            type = Type.GetType(typeName);
            // Only four kinds of resolved type get through. System.Int32 passes on IsPrimitive, a
            // framework enum on IsEnum, and string and decimal by the explicit comparisons.
            // System.DateTime resolves but fails all four tests, and an array such as
            // System.Int32[] is not primitive either, so both reach the throw below.
            if (type != null && (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)))
            {
                return type;
            }

            // The exception surfaces from bf.Deserialize inside Load and then from Load itself. No
            // static field has been assigned by that point, so in-memory state stays as it was.
            throw new SerializationException("Unexpected type in save data: " + typeName);
        }
    }

    /// <summary>
    /// Snapshots the current in-memory state into the save file, replacing whatever the file held.
    /// Call it after the statics it reads have reached the values that should persist, since
    /// nothing is cached or merged from an earlier file.
    /// </summary>
    public static void Save()
    {
        // No binder is set on this formatter. PlayerDataBinder only affects reading here, so
        // writing uses the default type names, which the binder later resolves by name alone.
        BinaryFormatter bf = new BinaryFormatter();
        // File.Create creates the file or truncates an existing one to zero length as soon as it
        // opens. It happens before any data is gathered, so the old contents are gone from this
        // point on. The path is built by plain concatenation with a forward slash, and Load and
        // Reset must use exactly the same string to find the file.
        FileStream file = File.Create(Application.persistentDataPath + "/playerInfo.dat");

        // A fresh PlayerData is filled entirely from live statics below. Fields of PlayerData that
        // this method does not assign keep whatever a new instance holds, rather than any earlier
        // saved value.
        PlayerData data = new PlayerData();
        // Six chapter clear counts come from ChapterManager and are stored unchanged, with no
        // clamping or validation. Load writes them back into the same six fields.
        data.chap1clearcount = ChapterManager.chap1clearcount;
        data.chap2clearcount = ChapterManager.chap2clearcount;
        data.chap3clearcount = ChapterManager.chap3clearcount;
        data.chap4clearcount = ChapterManager.chap4clearcount;
        data.chap5clearcount = ChapterManager.chap5clearcount;
        data.chap6clearcount = ChapterManager.chap6clearcount;

        // Sixty per-stage flags, Stage1f through Stage60f, all read from ChapterManager.
        // BinaryFormatter records members by name, so the order of these assignments does not
        // affect how Load matches them; only the names have to agree with PlayerData.
        data.Stage1f = ChapterManager.Stage1f;
        data.Stage2f = ChapterManager.Stage2f;
        data.Stage3f = ChapterManager.Stage3f;
        data.Stage4f = ChapterManager.Stage4f;
        data.Stage5f = ChapterManager.Stage5f;
        data.Stage6f = ChapterManager.Stage6f;
        data.Stage7f = ChapterManager.Stage7f;
        data.Stage8f = ChapterManager.Stage8f;
        data.Stage9f = ChapterManager.Stage9f;
        data.Stage10f = ChapterManager.Stage10f;

        // Stages 11 to 20 continue the same one-to-one copy; each numbered flag maps to the
        // PlayerData field with the identical name.
        data.Stage11f = ChapterManager.Stage11f;
        data.Stage12f = ChapterManager.Stage12f;
        data.Stage13f = ChapterManager.Stage13f;
        data.Stage14f = ChapterManager.Stage14f;
        data.Stage15f = ChapterManager.Stage15f;
        data.Stage16f = ChapterManager.Stage16f;
        data.Stage17f = ChapterManager.Stage17f;
        data.Stage18f = ChapterManager.Stage18f;
        data.Stage19f = ChapterManager.Stage19f;
        data.Stage20f = ChapterManager.Stage20f;

        // Stages 21 to 30, copied the same way; a typo in one number here would silently save the
        // wrong stage's flag under another stage's field.
        data.Stage21f = ChapterManager.Stage21f;
        data.Stage22f = ChapterManager.Stage22f;
        data.Stage23f = ChapterManager.Stage23f;
        data.Stage24f = ChapterManager.Stage24f;
        data.Stage25f = ChapterManager.Stage25f;
        data.Stage26f = ChapterManager.Stage26f;
        data.Stage27f = ChapterManager.Stage27f;
        data.Stage28f = ChapterManager.Stage28f;
        data.Stage29f = ChapterManager.Stage29f;
        data.Stage30f = ChapterManager.Stage30f;

        // Stages 31 to 40 follow the identical pattern from ChapterManager into PlayerData.
        data.Stage31f = ChapterManager.Stage31f;
        data.Stage32f = ChapterManager.Stage32f;
        data.Stage33f = ChapterManager.Stage33f;
        data.Stage34f = ChapterManager.Stage34f;
        data.Stage35f = ChapterManager.Stage35f;
        data.Stage36f = ChapterManager.Stage36f;
        data.Stage37f = ChapterManager.Stage37f;
        data.Stage38f = ChapterManager.Stage38f;
        data.Stage39f = ChapterManager.Stage39f;
        data.Stage40f = ChapterManager.Stage40f;

        // Stages 41 to 50 follow the same pattern.
        data.Stage41f = ChapterManager.Stage41f;
        data.Stage42f = ChapterManager.Stage42f;
        data.Stage43f = ChapterManager.Stage43f;
        data.Stage44f = ChapterManager.Stage44f;
        data.Stage45f = ChapterManager.Stage45f;
        data.Stage46f = ChapterManager.Stage46f;
        data.Stage47f = ChapterManager.Stage47f;
        data.Stage48f = ChapterManager.Stage48f;
        data.Stage49f = ChapterManager.Stage49f;
        data.Stage50f = ChapterManager.Stage50f;

        // Stages 51 to 60 complete the set; Stage60f is the highest-numbered flag saved, loaded
        // and reset in this file.
        data.Stage51f = ChapterManager.Stage51f;
        data.Stage52f = ChapterManager.Stage52f;
        data.Stage53f = ChapterManager.Stage53f;
        data.Stage54f = ChapterManager.Stage54f;
        data.Stage55f = ChapterManager.Stage55f;
        data.Stage56f = ChapterManager.Stage56f;
        data.Stage57f = ChapterManager.Stage57f;
        data.Stage58f = ChapterManager.Stage58f;
        data.Stage59f = ChapterManager.Stage59f;
        data.Stage60f = ChapterManager.Stage60f;



        // The two trail colour values are copied from GetTrailColor. Whatever type they hold must
        // be serializable by BinaryFormatter and must pass PlayerDataBinder when read. That means
        // the type must come from PlayerData's assembly, or be a primitive, an enum, string or
        // decimal; otherwise Load throws.
        data.leftColor = GetTrailColor.leftColor;
        data.rightColor = GetTrailColor.rightColor;

        // colorUnlock is read from InAppController, not from GetTrailColor, even though it sits
        // beside the colour values in the saved record.
        data.colorUnlock = InAppController.colorUnlock;

        // Both coin and buyCoin are saved from CoinManager. Reset treats them differently: it
        // zeroes coin but carries buyCoin over from the live static.
        data.coin = CoinManager.coin;
        data.buyCoin = CoinManager.buyCoin;


        // adBlock comes from InAppController, and Load restores it to the same class.
        data.adBlock = InAppController.adBlock;

        // Purchase unlock flags exist only for chapters 2 through 6. No chapter-1 entry is saved,
        // loaded or reset anywhere in this file.
        data.inAppChap2Unlock = InAppController.inAppChap2Unlock;
        data.inAppChap3Unlock = InAppController.inAppChap3Unlock;
        data.inAppChap4Unlock = InAppController.inAppChap4Unlock;
        data.inAppChap5Unlock = InAppController.inAppChap5Unlock;
        data.inAppChap6Unlock = InAppController.inAppChap6Unlock;

        // Star ratings are three separate booleans per stage, each read from that stage's own
        // StageNController class rather than from ChapterManager. For 60 stages that makes 180
        // assignments, each of which must be matched by a line in Load and in Reset.
        data.stage1_oneStar = Stage1Controller.stage1_oneStar;
        data.stage1_twoStar = Stage1Controller.stage1_twoStar;
        data.stage1_threeStar = Stage1Controller.stage1_threeStar;
        data.stage2_oneStar = Stage2Controller.stage2_oneStar;
        data.stage2_twoStar = Stage2Controller.stage2_twoStar;
        data.stage2_threeStar = Stage2Controller.stage2_threeStar;
        data.stage3_oneStar = Stage3Controller.stage3_oneStar;
        data.stage3_twoStar = Stage3Controller.stage3_twoStar;
        data.stage3_threeStar = Stage3Controller.stage3_threeStar;
        data.stage4_oneStar = Stage4Controller.stage4_oneStar;
        data.stage4_twoStar = Stage4Controller.stage4_twoStar;
        data.stage4_threeStar = Stage4Controller.stage4_threeStar;
        data.stage5_oneStar = Stage5Controller.stage5_oneStar;
        data.stage5_twoStar = Stage5Controller.stage5_twoStar;
        data.stage5_threeStar = Stage5Controller.stage5_threeStar;
        data.stage6_oneStar = Stage6Controller.stage6_oneStar;
        data.stage6_twoStar = Stage6Controller.stage6_twoStar;
        data.stage6_threeStar = Stage6Controller.stage6_threeStar;
        data.stage7_oneStar = Stage7Controller.stage7_oneStar;
        data.stage7_twoStar = Stage7Controller.stage7_twoStar;
        data.stage7_threeStar = Stage7Controller.stage7_threeStar;
        data.stage8_oneStar = Stage8Controller.stage8_oneStar;
        data.stage8_twoStar = Stage8Controller.stage8_twoStar;
        data.stage8_threeStar = Stage8Controller.stage8_threeStar;
        data.stage9_oneStar = Stage9Controller.stage9_oneStar;
        data.stage9_twoStar = Stage9Controller.stage9_twoStar;
        data.stage9_threeStar = Stage9Controller.stage9_threeStar;
        // Stage 10's stars come from Stage10Controller. The numeric prefix in each field name
        // always matches the controller class it is read from.
        data.stage10_oneStar = Stage10Controller.stage10_oneStar;
        data.stage10_twoStar = Stage10Controller.stage10_twoStar;
        data.stage10_threeStar = Stage10Controller.stage10_threeStar;
        data.stage11_oneStar = Stage11Controller.stage11_oneStar;
        data.stage11_twoStar = Stage11Controller.stage11_twoStar;
        data.stage11_threeStar = Stage11Controller.stage11_threeStar;
        data.stage12_oneStar = Stage12Controller.stage12_oneStar;
        data.stage12_twoStar = Stage12Controller.stage12_twoStar;
        data.stage12_threeStar = Stage12Controller.stage12_threeStar;
        data.stage13_oneStar = Stage13Controller.stage13_oneStar;
        data.stage13_twoStar = Stage13Controller.stage13_twoStar;
        data.stage13_threeStar = Stage13Controller.stage13_threeStar;
        data.stage14_oneStar = Stage14Controller.stage14_oneStar;
        data.stage14_twoStar = Stage14Controller.stage14_twoStar;
        data.stage14_threeStar = Stage14Controller.stage14_threeStar;
        data.stage15_oneStar = Stage15Controller.stage15_oneStar;
        data.stage15_twoStar = Stage15Controller.stage15_twoStar;
        data.stage15_threeStar = Stage15Controller.stage15_threeStar;
        data.stage16_oneStar = Stage16Controller.stage16_oneStar;
        data.stage16_twoStar = Stage16Controller.stage16_twoStar;
        data.stage16_threeStar = Stage16Controller.stage16_threeStar;
        data.stage17_oneStar = Stage17Controller.stage17_oneStar;
        data.stage17_twoStar = Stage17Controller.stage17_twoStar;
        data.stage17_threeStar = Stage17Controller.stage17_threeStar;
        data.stage18_oneStar = Stage18Controller.stage18_oneStar;
        data.stage18_twoStar = Stage18Controller.stage18_twoStar;
        data.stage18_threeStar = Stage18Controller.stage18_threeStar;
        data.stage19_oneStar = Stage19Controller.stage19_oneStar;
        data.stage19_twoStar = Stage19Controller.stage19_twoStar;
        data.stage19_threeStar = Stage19Controller.stage19_threeStar;
        // Stage 20 star flags are copied the same way; the three flags are stored independently,
        // so nothing here enforces that threeStar implies twoStar or oneStar.
        data.stage20_oneStar = Stage20Controller.stage20_oneStar;
        data.stage20_twoStar = Stage20Controller.stage20_twoStar;
        data.stage20_threeStar = Stage20Controller.stage20_threeStar;
        data.stage21_oneStar = Stage21Controller.stage21_oneStar;
        data.stage21_twoStar = Stage21Controller.stage21_twoStar;
        data.stage21_threeStar = Stage21Controller.stage21_threeStar;
        data.stage22_oneStar = Stage22Controller.stage22_oneStar;
        data.stage22_twoStar = Stage22Controller.stage22_twoStar;
        data.stage22_threeStar = Stage22Controller.stage22_threeStar;
        data.stage23_oneStar = Stage23Controller.stage23_oneStar;
        data.stage23_twoStar = Stage23Controller.stage23_twoStar;
        data.stage23_threeStar = Stage23Controller.stage23_threeStar;
        data.stage24_oneStar = Stage24Controller.stage24_oneStar;
        data.stage24_twoStar = Stage24Controller.stage24_twoStar;
        data.stage24_threeStar = Stage24Controller.stage24_threeStar;
        data.stage25_oneStar = Stage25Controller.stage25_oneStar;
        data.stage25_twoStar = Stage25Controller.stage25_twoStar;
        data.stage25_threeStar = Stage25Controller.stage25_threeStar;
        data.stage26_oneStar = Stage26Controller.stage26_oneStar;
        data.stage26_twoStar = Stage26Controller.stage26_twoStar;
        data.stage26_threeStar = Stage26Controller.stage26_threeStar;
        data.stage27_oneStar = Stage27Controller.stage27_oneStar;
        data.stage27_twoStar = Stage27Controller.stage27_twoStar;
        data.stage27_threeStar = Stage27Controller.stage27_threeStar;
        data.stage28_oneStar = Stage28Controller.stage28_oneStar;
        data.stage28_twoStar = Stage28Controller.stage28_twoStar;
        data.stage28_threeStar = Stage28Controller.stage28_threeStar;
        data.stage29_oneStar = Stage29Controller.stage29_oneStar;
        data.stage29_twoStar = Stage29Controller.stage29_twoStar;
        data.stage29_threeStar = Stage29Controller.stage29_threeStar;
        // Stage 30's three star flags follow the identical per-controller pattern.
        data.stage30_oneStar = Stage30Controller.stage30_oneStar;
        data.stage30_twoStar = Stage30Controller.stage30_twoStar;
        data.stage30_threeStar = Stage30Controller.stage30_threeStar;
        data.stage31_oneStar = Stage31Controller.stage31_oneStar;
        data.stage31_twoStar = Stage31Controller.stage31_twoStar;
        data.stage31_threeStar = Stage31Controller.stage31_threeStar;
        data.stage32_oneStar = Stage32Controller.stage32_oneStar;
        data.stage32_twoStar = Stage32Controller.stage32_twoStar;
        data.stage32_threeStar = Stage32Controller.stage32_threeStar;
        data.stage33_oneStar = Stage33Controller.stage33_oneStar;
        data.stage33_twoStar = Stage33Controller.stage33_twoStar;
        data.stage33_threeStar = Stage33Controller.stage33_threeStar;
        data.stage34_oneStar = Stage34Controller.stage34_oneStar;
        data.stage34_twoStar = Stage34Controller.stage34_twoStar;
        data.stage34_threeStar = Stage34Controller.stage34_threeStar;
        data.stage35_oneStar = Stage35Controller.stage35_oneStar;
        data.stage35_twoStar = Stage35Controller.stage35_twoStar;
        data.stage35_threeStar = Stage35Controller.stage35_threeStar;
        data.stage36_oneStar = Stage36Controller.stage36_oneStar;
        data.stage36_twoStar = Stage36Controller.stage36_twoStar;
        data.stage36_threeStar = Stage36Controller.stage36_threeStar;
        data.stage37_oneStar = Stage37Controller.stage37_oneStar;
        data.stage37_twoStar = Stage37Controller.stage37_twoStar;
        data.stage37_threeStar = Stage37Controller.stage37_threeStar;
        data.stage38_oneStar = Stage38Controller.stage38_oneStar;
        data.stage38_twoStar = Stage38Controller.stage38_twoStar;
        data.stage38_threeStar = Stage38Controller.stage38_threeStar;
        data.stage39_oneStar = Stage39Controller.stage39_oneStar;
        data.stage39_twoStar = Stage39Controller.stage39_twoStar;
        data.stage39_threeStar = Stage39Controller.stage39_threeStar;
        // Stage 40's three star flags follow the identical per-controller pattern.
        data.stage40_oneStar = Stage40Controller.stage40_oneStar;
        data.stage40_twoStar = Stage40Controller.stage40_twoStar;
        data.stage40_threeStar = Stage40Controller.stage40_threeStar;
        data.stage41_oneStar = Stage41Controller.stage41_oneStar;
        data.stage41_twoStar = Stage41Controller.stage41_twoStar;
        data.stage41_threeStar = Stage41Controller.stage41_threeStar;
        data.stage42_oneStar = Stage42Controller.stage42_oneStar;
        data.stage42_twoStar = Stage42Controller.stage42_twoStar;
        data.stage42_threeStar = Stage42Controller.stage42_threeStar;
        data.stage43_oneStar = Stage43Controller.stage43_oneStar;
        data.stage43_twoStar = Stage43Controller.stage43_twoStar;
        data.stage43_threeStar = Stage43Controller.stage43_threeStar;
        data.stage44_oneStar = Stage44Controller.stage44_oneStar;
        data.stage44_twoStar = Stage44Controller.stage44_twoStar;
        data.stage44_threeStar = Stage44Controller.stage44_threeStar;
        data.stage45_oneStar = Stage45Controller.stage45_oneStar;
        data.stage45_twoStar = Stage45Controller.stage45_twoStar;
        data.stage45_threeStar = Stage45Controller.stage45_threeStar;
        data.stage46_oneStar = Stage46Controller.stage46_oneStar;
        data.stage46_twoStar = Stage46Controller.stage46_twoStar;
        data.stage46_threeStar = Stage46Controller.stage46_threeStar;
        data.stage47_oneStar = Stage47Controller.stage47_oneStar;
        data.stage47_twoStar = Stage47Controller.stage47_twoStar;
        data.stage47_threeStar = Stage47Controller.stage47_threeStar;
        data.stage48_oneStar = Stage48Controller.stage48_oneStar;
        data.stage48_twoStar = Stage48Controller.stage48_twoStar;
        data.stage48_threeStar = Stage48Controller.stage48_threeStar;
        data.stage49_oneStar = Stage49Controller.stage49_oneStar;
        data.stage49_twoStar = Stage49Controller.stage49_twoStar;
        data.stage49_threeStar = Stage49Controller.stage49_threeStar;
        // Stage 50's three star flags follow the identical per-controller pattern.
        data.stage50_oneStar = Stage50Controller.stage50_oneStar;
        data.stage50_twoStar = Stage50Controller.stage50_twoStar;
        data.stage50_threeStar = Stage50Controller.stage50_threeStar;
        data.stage51_oneStar = Stage51Controller.stage51_oneStar;
        data.stage51_twoStar = Stage51Controller.stage51_twoStar;
        data.stage51_threeStar = Stage51Controller.stage51_threeStar;
        data.stage52_oneStar = Stage52Controller.stage52_oneStar;
        data.stage52_twoStar = Stage52Controller.stage52_twoStar;
        data.stage52_threeStar = Stage52Controller.stage52_threeStar;
        data.stage53_oneStar = Stage53Controller.stage53_oneStar;
        data.stage53_twoStar = Stage53Controller.stage53_twoStar;
        data.stage53_threeStar = Stage53Controller.stage53_threeStar;
        data.stage54_oneStar = Stage54Controller.stage54_oneStar;
        data.stage54_twoStar = Stage54Controller.stage54_twoStar;
        data.stage54_threeStar = Stage54Controller.stage54_threeStar;
        data.stage55_oneStar = Stage55Controller.stage55_oneStar;
        data.stage55_twoStar = Stage55Controller.stage55_twoStar;
        data.stage55_threeStar = Stage55Controller.stage55_threeStar;
        data.stage56_oneStar = Stage56Controller.stage56_oneStar;
        data.stage56_twoStar = Stage56Controller.stage56_twoStar;
        data.stage56_threeStar = Stage56Controller.stage56_threeStar;
        data.stage57_oneStar = Stage57Controller.stage57_oneStar;
        data.stage57_twoStar = Stage57Controller.stage57_twoStar;
        data.stage57_threeStar = Stage57Controller.stage57_threeStar;
        data.stage58_oneStar = Stage58Controller.stage58_oneStar;
        data.stage58_twoStar = Stage58Controller.stage58_twoStar;
        data.stage58_threeStar = Stage58Controller.stage58_threeStar;
        data.stage59_oneStar = Stage59Controller.stage59_oneStar;
        data.stage59_twoStar = Stage59Controller.stage59_twoStar;
        data.stage59_threeStar = Stage59Controller.stage59_threeStar;
        // Stage 60 is the last controller read; its three flags close the list of 180 star fields.
        data.stage60_oneStar = Stage60Controller.stage60_oneStar;
        data.stage60_twoStar = Stage60Controller.stage60_twoStar;
        data.stage60_threeStar = Stage60Controller.stage60_threeStar;

        
        // Serialize writes the whole PlayerData graph, recording each field's name and type name.
        // Those names are what PlayerDataBinder and the field matching in Load depend on when the
        // file is read.
        bf.Serialize(file, data);
        // Close flushes buffered bytes and releases the file handle so a later Load or Save can
        // open the same path. This line runs only when Serialize returns normally.
        file.Close();
    }

    /// <summary>
    /// Restores all saved values into the game's static fields. It needs a file produced by Save or
    /// Reset at the shared path. When no file exists it returns without changing anything.
    /// </summary>
    public static void Load()
    {
        // On a first run there is no file, and every static keeps whatever value it already has.
        // No error is raised and no file is created here.
        if (File.Exists(Application.persistentDataPath + "/playerInfo.dat"))
        {
            // A new formatter is created per call, so the binder assignment below applies to this
            // read only.
            BinaryFormatter bf = new BinaryFormatter();
            // The binder must be set before Deserialize runs, because type resolution happens
            // while the stream is being read.
            bf.Binder = new PlayerDataBinder();
            using FileStream file = File.Open(Application.persistentDataPath + "/playerInfo.dat", FileMode.Open);
            // Deserialize builds the object graph through PlayerDataBinder, then the cast checks
            // the root. A root object of another type throws InvalidCastException, and a malformed
            // stream or a rejected type name throws during Deserialize. No exception is caught
            // here, so each one reaches the caller.
            PlayerData data = (PlayerData)bf.Deserialize(file);
            // The stream is closed right after reading, before the long run of assignments. The
            // using declaration disposes it again at the end of the if-block, which does nothing
            // further on an already closed FileStream.
            file.Close();

            // Every static assignment comes after deserialization has completed. So a read error
            // leaves all in-memory values exactly as they were, and no half-loaded state from a
            // bad file is possible. Clear counts return to ChapterManager first.
            ChapterManager.chap1clearcount = data.chap1clearcount;
            ChapterManager.chap2clearcount = data.chap2clearcount;
            ChapterManager.chap3clearcount = data.chap3clearcount;
            ChapterManager.chap4clearcount = data.chap4clearcount;
            ChapterManager.chap5clearcount = data.chap5clearcount;
            ChapterManager.chap6clearcount = data.chap6clearcount;

            // The sixty stage flags go back into ChapterManager in the same order Save read them.
            // A field missing from this list would keep its in-memory value after a load.
            ChapterManager.Stage1f = data.Stage1f;
            ChapterManager.Stage2f = data.Stage2f;
            ChapterManager.Stage3f = data.Stage3f;
            ChapterManager.Stage4f = data.Stage4f;
            ChapterManager.Stage5f = data.Stage5f;
            ChapterManager.Stage6f = data.Stage6f;
            ChapterManager.Stage7f = data.Stage7f;
            ChapterManager.Stage8f = data.Stage8f;
            ChapterManager.Stage9f = data.Stage9f;
            ChapterManager.Stage10f = data.Stage10f;

            // Stages 11 to 20 restore the same way, each from the PlayerData field of identical
            // name.
            ChapterManager.Stage11f = data.Stage11f;
            ChapterManager.Stage12f = data.Stage12f;
            ChapterManager.Stage13f = data.Stage13f;
            ChapterManager.Stage14f = data.Stage14f;
            ChapterManager.Stage15f = data.Stage15f;
            ChapterManager.Stage16f = data.Stage16f;
            ChapterManager.Stage17f = data.Stage17f;
            ChapterManager.Stage18f = data.Stage18f;
            ChapterManager.Stage19f = data.Stage19f;
            ChapterManager.Stage20f = data.Stage20f;

            // Stages 21 to 30 restore the same way.
            ChapterManager.Stage21f = data.Stage21f;
            ChapterManager.Stage22f = data.Stage22f;
            ChapterManager.Stage23f = data.Stage23f;
            ChapterManager.Stage24f = data.Stage24f;
            ChapterManager.Stage25f = data.Stage25f;
            ChapterManager.Stage26f = data.Stage26f;
            ChapterManager.Stage27f = data.Stage27f;
            ChapterManager.Stage28f = data.Stage28f;
            ChapterManager.Stage29f = data.Stage29f;
            ChapterManager.Stage30f = data.Stage30f;

            // Stages 31 to 40 restore the same way.
            ChapterManager.Stage31f = data.Stage31f;
            ChapterManager.Stage32f = data.Stage32f;
            ChapterManager.Stage33f = data.Stage33f;
            ChapterManager.Stage34f = data.Stage34f;
            ChapterManager.Stage35f = data.Stage35f;
            ChapterManager.Stage36f = data.Stage36f;
            ChapterManager.Stage37f = data.Stage37f;
            ChapterManager.Stage38f = data.Stage38f;
            ChapterManager.Stage39f = data.Stage39f;
            ChapterManager.Stage40f = data.Stage40f;

            // Stages 41 to 50 restore the same way.
            ChapterManager.Stage41f = data.Stage41f;
            ChapterManager.Stage42f = data.Stage42f;
            ChapterManager.Stage43f = data.Stage43f;
            ChapterManager.Stage44f = data.Stage44f;
            ChapterManager.Stage45f = data.Stage45f;
            ChapterManager.Stage46f = data.Stage46f;
            ChapterManager.Stage47f = data.Stage47f;
            ChapterManager.Stage48f = data.Stage48f;
            ChapterManager.Stage49f = data.Stage49f;
            ChapterManager.Stage50f = data.Stage50f;

            // Stages 51 to 60 restore the same way, ending the stage-flag block.
            ChapterManager.Stage51f = data.Stage51f;
            ChapterManager.Stage52f = data.Stage52f;
            ChapterManager.Stage53f = data.Stage53f;
            ChapterManager.Stage54f = data.Stage54f;
            ChapterManager.Stage55f = data.Stage55f;
            ChapterManager.Stage56f = data.Stage56f;
            ChapterManager.Stage57f = data.Stage57f;
            ChapterManager.Stage58f = data.Stage58f;
            ChapterManager.Stage59f = data.Stage59f;
            ChapterManager.Stage60f = data.Stage60f;


            // Trail colours return to GetTrailColor. After a file written by Reset, these receive
            // whatever a new PlayerData held, because Reset never assigns them.
            GetTrailColor.leftColor = data.leftColor;
            GetTrailColor.rightColor = data.rightColor;

            // colorUnlock is restored into InAppController, the same class Save reads it from.
            InAppController.colorUnlock = data.colorUnlock;

            // coin and buyCoin return to CoinManager. Since Reset copies buyCoin from the live
            // static, a Reset followed by Load keeps the pre-reset buyCoin value, while coin comes
            // back as 0.
            CoinManager.coin = data.coin;
            CoinManager.buyCoin = data.buyCoin;

            // adBlock is restored from the file, so a Reset file sets it back to false on the next
            // Load.
            InAppController.adBlock = data.adBlock;

            // Only chapters 2 through 6 have a purchase flag to restore, matching the five saved
            // by Save.
            InAppController.inAppChap2Unlock = data.inAppChap2Unlock;
            InAppController.inAppChap3Unlock = data.inAppChap3Unlock;
            InAppController.inAppChap4Unlock = data.inAppChap4Unlock;
            InAppController.inAppChap5Unlock = data.inAppChap5Unlock;
            InAppController.inAppChap6Unlock = data.inAppChap6Unlock;


            // Star flags go back to each StageNController's statics in the same order Save read
            // them. Each assignment pairs a controller with the identically numbered PlayerData
            // fields.
            Stage1Controller.stage1_oneStar = data.stage1_oneStar;
            Stage1Controller.stage1_twoStar = data.stage1_twoStar;
            Stage1Controller.stage1_threeStar = data.stage1_threeStar;
            Stage2Controller.stage2_oneStar = data.stage2_oneStar;
            Stage2Controller.stage2_twoStar = data.stage2_twoStar;
            Stage2Controller.stage2_threeStar = data.stage2_threeStar;
            Stage3Controller.stage3_oneStar = data.stage3_oneStar;
            Stage3Controller.stage3_twoStar = data.stage3_twoStar;
            Stage3Controller.stage3_threeStar = data.stage3_threeStar;
            Stage4Controller.stage4_oneStar = data.stage4_oneStar;
            Stage4Controller.stage4_twoStar = data.stage4_twoStar;
            Stage4Controller.stage4_threeStar = data.stage4_threeStar;
            Stage5Controller.stage5_oneStar = data.stage5_oneStar;
            Stage5Controller.stage5_twoStar = data.stage5_twoStar;
            Stage5Controller.stage5_threeStar = data.stage5_threeStar;
            Stage6Controller.stage6_oneStar = data.stage6_oneStar;
            Stage6Controller.stage6_twoStar = data.stage6_twoStar;
            Stage6Controller.stage6_threeStar = data.stage6_threeStar;
            Stage7Controller.stage7_oneStar = data.stage7_oneStar;
            Stage7Controller.stage7_twoStar = data.stage7_twoStar;
            Stage7Controller.stage7_threeStar = data.stage7_threeStar;
            Stage8Controller.stage8_oneStar = data.stage8_oneStar;
            Stage8Controller.stage8_twoStar = data.stage8_twoStar;
            Stage8Controller.stage8_threeStar = data.stage8_threeStar;
            Stage9Controller.stage9_oneStar = data.stage9_oneStar;
            Stage9Controller.stage9_twoStar = data.stage9_twoStar;
            Stage9Controller.stage9_threeStar = data.stage9_threeStar;
            // Stage 10 star flags are restored from the stage10 fields.
            Stage10Controller.stage10_oneStar = data.stage10_oneStar;
            Stage10Controller.stage10_twoStar = data.stage10_twoStar;
            Stage10Controller.stage10_threeStar = data.stage10_threeStar;
            Stage11Controller.stage11_oneStar = data.stage11_oneStar;
            Stage11Controller.stage11_twoStar = data.stage11_twoStar;
            Stage11Controller.stage11_threeStar = data.stage11_threeStar;
            Stage12Controller.stage12_oneStar = data.stage12_oneStar;
            Stage12Controller.stage12_twoStar = data.stage12_twoStar;
            Stage12Controller.stage12_threeStar = data.stage12_threeStar;
            Stage13Controller.stage13_oneStar = data.stage13_oneStar;
            Stage13Controller.stage13_twoStar = data.stage13_twoStar;
            Stage13Controller.stage13_threeStar = data.stage13_threeStar;
            Stage14Controller.stage14_oneStar = data.stage14_oneStar;
            Stage14Controller.stage14_twoStar = data.stage14_twoStar;
            Stage14Controller.stage14_threeStar = data.stage14_threeStar;
            Stage15Controller.stage15_oneStar = data.stage15_oneStar;
            Stage15Controller.stage15_twoStar = data.stage15_twoStar;
            Stage15Controller.stage15_threeStar = data.stage15_threeStar;
            Stage16Controller.stage16_oneStar = data.stage16_oneStar;
            Stage16Controller.stage16_twoStar = data.stage16_twoStar;
            Stage16Controller.stage16_threeStar = data.stage16_threeStar;
            Stage17Controller.stage17_oneStar = data.stage17_oneStar;
            Stage17Controller.stage17_twoStar = data.stage17_twoStar;
            Stage17Controller.stage17_threeStar = data.stage17_threeStar;
            Stage18Controller.stage18_oneStar = data.stage18_oneStar;
            Stage18Controller.stage18_twoStar = data.stage18_twoStar;
            Stage18Controller.stage18_threeStar = data.stage18_threeStar;
            Stage19Controller.stage19_oneStar = data.stage19_oneStar;
            Stage19Controller.stage19_twoStar = data.stage19_twoStar;
            Stage19Controller.stage19_threeStar = data.stage19_threeStar;
            // Stage 20 star flags are restored from the stage20 fields.
            Stage20Controller.stage20_oneStar = data.stage20_oneStar;
            Stage20Controller.stage20_twoStar = data.stage20_twoStar;
            Stage20Controller.stage20_threeStar = data.stage20_threeStar;
            Stage21Controller.stage21_oneStar = data.stage21_oneStar;
            Stage21Controller.stage21_twoStar = data.stage21_twoStar;
            Stage21Controller.stage21_threeStar = data.stage21_threeStar;
            Stage22Controller.stage22_oneStar = data.stage22_oneStar;
            Stage22Controller.stage22_twoStar = data.stage22_twoStar;
            Stage22Controller.stage22_threeStar = data.stage22_threeStar;
            Stage23Controller.stage23_oneStar = data.stage23_oneStar;
            Stage23Controller.stage23_twoStar = data.stage23_twoStar;
            Stage23Controller.stage23_threeStar = data.stage23_threeStar;
            Stage24Controller.stage24_oneStar = data.stage24_oneStar;
            Stage24Controller.stage24_twoStar = data.stage24_twoStar;
            Stage24Controller.stage24_threeStar = data.stage24_threeStar;
            Stage25Controller.stage25_oneStar = data.stage25_oneStar;
            Stage25Controller.stage25_twoStar = data.stage25_twoStar;
            Stage25Controller.stage25_threeStar = data.stage25_threeStar;
            Stage26Controller.stage26_oneStar = data.stage26_oneStar;
            Stage26Controller.stage26_twoStar = data.stage26_twoStar;
            Stage26Controller.stage26_threeStar = data.stage26_threeStar;
            Stage27Controller.stage27_oneStar = data.stage27_oneStar;
            Stage27Controller.stage27_twoStar = data.stage27_twoStar;
            Stage27Controller.stage27_threeStar = data.stage27_threeStar;
            Stage28Controller.stage28_oneStar = data.stage28_oneStar;
            Stage28Controller.stage28_twoStar = data.stage28_twoStar;
            Stage28Controller.stage28_threeStar = data.stage28_threeStar;
            Stage29Controller.stage29_oneStar = data.stage29_oneStar;
            Stage29Controller.stage29_twoStar = data.stage29_twoStar;
            Stage29Controller.stage29_threeStar = data.stage29_threeStar;
            // Stage 30 star flags are restored from the stage30 fields.
            Stage30Controller.stage30_oneStar = data.stage30_oneStar;
            Stage30Controller.stage30_twoStar = data.stage30_twoStar;
            Stage30Controller.stage30_threeStar = data.stage30_threeStar;
            Stage31Controller.stage31_oneStar = data.stage31_oneStar;
            Stage31Controller.stage31_twoStar = data.stage31_twoStar;
            Stage31Controller.stage31_threeStar = data.stage31_threeStar;
            Stage32Controller.stage32_oneStar = data.stage32_oneStar;
            Stage32Controller.stage32_twoStar = data.stage32_twoStar;
            Stage32Controller.stage32_threeStar = data.stage32_threeStar;
            Stage33Controller.stage33_oneStar = data.stage33_oneStar;
            Stage33Controller.stage33_twoStar = data.stage33_twoStar;
            Stage33Controller.stage33_threeStar = data.stage33_threeStar;
            Stage34Controller.stage34_oneStar = data.stage34_oneStar;
            Stage34Controller.stage34_twoStar = data.stage34_twoStar;
            Stage34Controller.stage34_threeStar = data.stage34_threeStar;
            Stage35Controller.stage35_oneStar = data.stage35_oneStar;
            Stage35Controller.stage35_twoStar = data.stage35_twoStar;
            Stage35Controller.stage35_threeStar = data.stage35_threeStar;
            Stage36Controller.stage36_oneStar = data.stage36_oneStar;
            Stage36Controller.stage36_twoStar = data.stage36_twoStar;
            Stage36Controller.stage36_threeStar = data.stage36_threeStar;
            Stage37Controller.stage37_oneStar = data.stage37_oneStar;
            Stage37Controller.stage37_twoStar = data.stage37_twoStar;
            Stage37Controller.stage37_threeStar = data.stage37_threeStar;
            Stage38Controller.stage38_oneStar = data.stage38_oneStar;
            Stage38Controller.stage38_twoStar = data.stage38_twoStar;
            Stage38Controller.stage38_threeStar = data.stage38_threeStar;
            Stage39Controller.stage39_oneStar = data.stage39_oneStar;
            Stage39Controller.stage39_twoStar = data.stage39_twoStar;
            Stage39Controller.stage39_threeStar = data.stage39_threeStar;
            // Stage 40 star flags are restored from the stage40 fields.
            Stage40Controller.stage40_oneStar = data.stage40_oneStar;
            Stage40Controller.stage40_twoStar = data.stage40_twoStar;
            Stage40Controller.stage40_threeStar = data.stage40_threeStar;
            Stage41Controller.stage41_oneStar = data.stage41_oneStar;
            Stage41Controller.stage41_twoStar = data.stage41_twoStar;
            Stage41Controller.stage41_threeStar = data.stage41_threeStar;
            Stage42Controller.stage42_oneStar = data.stage42_oneStar;
            Stage42Controller.stage42_twoStar = data.stage42_twoStar;
            Stage42Controller.stage42_threeStar = data.stage42_threeStar;
            Stage43Controller.stage43_oneStar = data.stage43_oneStar;
            Stage43Controller.stage43_twoStar = data.stage43_twoStar;
            Stage43Controller.stage43_threeStar = data.stage43_threeStar;
            Stage44Controller.stage44_oneStar = data.stage44_oneStar;
            Stage44Controller.stage44_twoStar = data.stage44_twoStar;
            Stage44Controller.stage44_threeStar = data.stage44_threeStar;
            Stage45Controller.stage45_oneStar = data.stage45_oneStar;
            Stage45Controller.stage45_twoStar = data.stage45_twoStar;
            Stage45Controller.stage45_threeStar = data.stage45_threeStar;
            Stage46Controller.stage46_oneStar = data.stage46_oneStar;
            Stage46Controller.stage46_twoStar = data.stage46_twoStar;
            Stage46Controller.stage46_threeStar = data.stage46_threeStar;
            Stage47Controller.stage47_oneStar = data.stage47_oneStar;
            Stage47Controller.stage47_twoStar = data.stage47_twoStar;
            Stage47Controller.stage47_threeStar = data.stage47_threeStar;
            Stage48Controller.stage48_oneStar = data.stage48_oneStar;
            Stage48Controller.stage48_twoStar = data.stage48_twoStar;
            Stage48Controller.stage48_threeStar = data.stage48_threeStar;
            Stage49Controller.stage49_oneStar = data.stage49_oneStar;
            Stage49Controller.stage49_twoStar = data.stage49_twoStar;
            Stage49Controller.stage49_threeStar = data.stage49_threeStar;
            // Stage 50 star flags are restored from the stage50 fields.
            Stage50Controller.stage50_oneStar = data.stage50_oneStar;
            Stage50Controller.stage50_twoStar = data.stage50_twoStar;
            Stage50Controller.stage50_threeStar = data.stage50_threeStar;
            Stage51Controller.stage51_oneStar = data.stage51_oneStar;
            Stage51Controller.stage51_twoStar = data.stage51_twoStar;
            Stage51Controller.stage51_threeStar = data.stage51_threeStar;
            Stage52Controller.stage52_oneStar = data.stage52_oneStar;
            Stage52Controller.stage52_twoStar = data.stage52_twoStar;
            Stage52Controller.stage52_threeStar = data.stage52_threeStar;
            Stage53Controller.stage53_oneStar = data.stage53_oneStar;
            Stage53Controller.stage53_twoStar = data.stage53_twoStar;
            Stage53Controller.stage53_threeStar = data.stage53_threeStar;
            Stage54Controller.stage54_oneStar = data.stage54_oneStar;
            Stage54Controller.stage54_twoStar = data.stage54_twoStar;
            Stage54Controller.stage54_threeStar = data.stage54_threeStar;
            Stage55Controller.stage55_oneStar = data.stage55_oneStar;
            Stage55Controller.stage55_twoStar = data.stage55_twoStar;
            Stage55Controller.stage55_threeStar = data.stage55_threeStar;
            Stage56Controller.stage56_oneStar = data.stage56_oneStar;
            Stage56Controller.stage56_twoStar = data.stage56_twoStar;
            Stage56Controller.stage56_threeStar = data.stage56_threeStar;
            Stage57Controller.stage57_oneStar = data.stage57_oneStar;
            Stage57Controller.stage57_twoStar = data.stage57_twoStar;
            Stage57Controller.stage57_threeStar = data.stage57_threeStar;
            Stage58Controller.stage58_oneStar = data.stage58_oneStar;
            Stage58Controller.stage58_twoStar = data.stage58_twoStar;
            Stage58Controller.stage58_threeStar = data.stage58_threeStar;
            Stage59Controller.stage59_oneStar = data.stage59_oneStar;
            Stage59Controller.stage59_twoStar = data.stage59_twoStar;
            Stage59Controller.stage59_threeStar = data.stage59_threeStar;
            // Stage 60 is the last controller restored. After this block every field Save writes
            // has been copied back.
            Stage60Controller.stage60_oneStar = data.stage60_oneStar;
            Stage60Controller.stage60_twoStar = data.stage60_twoStar;
            Stage60Controller.stage60_threeStar = data.stage60_threeStar;
        }
    }

    /// <summary>
    /// Rewrites the save file with cleared progress but does not touch any static field. The
    /// running game keeps its current values until Load is called. A Save made before that Load
    /// would write the old in-memory progress back over the reset file.
    /// </summary>
    public static void Reset()
    {
        // A plain formatter is used; as in Save, no binder is needed for writing.
        BinaryFormatter bf = new BinaryFormatter();
        // Same path and the same truncating File.Create as Save, so the previous save is discarded
        // as soon as this line runs.
        FileStream file = File.Create(Application.persistentDataPath + "/playerInfo.dat");

        // The new PlayerData is filled with explicit zero and false values below. leftColor and
        // rightColor are never assigned in this method, so the file stores whatever a new
        // PlayerData instance holds for them.
        PlayerData data = new PlayerData();

        // All six chapter clear counts are written as 0.
        data.chap1clearcount = 0;
        data.chap2clearcount = 0;
        data.chap3clearcount = 0;
        data.chap4clearcount = 0;
        data.chap5clearcount = 0;
        data.chap6clearcount = 0;

        // Every stage flag, Stage1f through Stage60f, is written as false.
        data.Stage1f = false;
        data.Stage2f = false;
        data.Stage3f = false;
        data.Stage4f = false;
        data.Stage5f = false;
        data.Stage6f = false;
        data.Stage7f = false;
        data.Stage8f = false;
        data.Stage9f = false;
        data.Stage10f = false;

        // Stages 11 to 20 are cleared the same way.
        data.Stage11f = false;
        data.Stage12f = false;
        data.Stage13f = false;
        data.Stage14f = false;
        data.Stage15f = false;
        data.Stage16f = false;
        data.Stage17f = false;
        data.Stage18f = false;
        data.Stage19f = false;
        data.Stage20f = false;

        // Stages 21 to 30 are cleared the same way.
        data.Stage21f = false;
        data.Stage22f = false;
        data.Stage23f = false;
        data.Stage24f = false;
        data.Stage25f = false;
        data.Stage26f = false;
        data.Stage27f = false;
        data.Stage28f = false;
        data.Stage29f = false;
        data.Stage30f = false;

        // Stages 31 to 40 are cleared the same way.
        data.Stage31f = false;
        data.Stage32f = false;
        data.Stage33f = false;
        data.Stage34f = false;
        data.Stage35f = false;
        data.Stage36f = false;
        data.Stage37f = false;
        data.Stage38f = false;
        data.Stage39f = false;
        data.Stage40f = false;

        // Stages 41 to 50 are cleared the same way.
        data.Stage41f = false;
        data.Stage42f = false;
        data.Stage43f = false;
        data.Stage44f = false;
        data.Stage45f = false;
        data.Stage46f = false;
        data.Stage47f = false;
        data.Stage48f = false;
        data.Stage49f = false;
        data.Stage50f = false;

        // Stages 51 to 60 are cleared the same way.
        data.Stage51f = false;
        data.Stage52f = false;
        data.Stage53f = false;
        data.Stage54f = false;
        data.Stage55f = false;
        data.Stage56f = false;
        data.Stage57f = false;
        data.Stage58f = false;
        data.Stage59f = false;
        data.Stage60f = false;

        // The coin balance is written as 0.
        data.coin = 0;
        // buyCoin is the single value taken from live state instead of being cleared, so it
        // survives a reset once Load is called.
        data.buyCoin = CoinManager.buyCoin;

        // colorUnlock and adBlock are written as false, so a Load after Reset clears those flags
        // in InAppController too.
        data.colorUnlock = false;
        data.adBlock = false;

        // The purchase unlock flags for chapters 2 to 6 are written as false.
        data.inAppChap2Unlock = false;
        data.inAppChap3Unlock = false;
        data.inAppChap4Unlock = false;
        data.inAppChap5Unlock = false;
        data.inAppChap6Unlock = false;

        // All 180 star flags are cleared, three per stage for stages 1 to 60, mirroring the list
        // in Save and Load.
        data.stage1_oneStar = false;
        data.stage1_twoStar = false;
        data.stage1_threeStar = false;
        data.stage2_oneStar = false;
        data.stage2_twoStar = false;
        data.stage2_threeStar = false;
        data.stage3_oneStar = false;
        data.stage3_twoStar = false;
        data.stage3_threeStar = false;
        data.stage4_oneStar = false;
        data.stage4_twoStar = false;
        data.stage4_threeStar = false;
        data.stage5_oneStar = false;
        data.stage5_twoStar = false;
        data.stage5_threeStar = false;
        data.stage6_oneStar = false;
        data.stage6_twoStar = false;
        data.stage6_threeStar = false;
        data.stage7_oneStar = false;
        data.stage7_twoStar = false;
        data.stage7_threeStar = false;
        data.stage8_oneStar = false;
        data.stage8_twoStar = false;
        data.stage8_threeStar = false;
        data.stage9_oneStar = false;
        data.stage9_twoStar = false;
        data.stage9_threeStar = false;
        // Stage 10 star flags are cleared.
        data.stage10_oneStar = false;
        data.stage10_twoStar = false;
        data.stage10_threeStar = false;
        data.stage11_oneStar = false;
        data.stage11_twoStar = false;
        data.stage11_threeStar = false;
        data.stage12_oneStar = false;
        data.stage12_twoStar = false;
        data.stage12_threeStar = false;
        data.stage13_oneStar = false;
        data.stage13_twoStar = false;
        data.stage13_threeStar = false;
        data.stage14_oneStar = false;
        data.stage14_twoStar = false;
        data.stage14_threeStar = false;
        data.stage15_oneStar = false;
        data.stage15_twoStar = false;
        data.stage15_threeStar = false;
        data.stage16_oneStar = false;
        data.stage16_twoStar = false;
        data.stage16_threeStar = false;
        data.stage17_oneStar = false;
        data.stage17_twoStar = false;
        data.stage17_threeStar = false;
        data.stage18_oneStar = false;
        data.stage18_twoStar = false;
        data.stage18_threeStar = false;
        data.stage19_oneStar = false;
        data.stage19_twoStar = false;
        data.stage19_threeStar = false;
        // Stage 20 star flags are cleared.
        data.stage20_oneStar = false;
        data.stage20_twoStar = false;
        data.stage20_threeStar = false;
        data.stage21_oneStar = false;
        data.stage21_twoStar = false;
        data.stage21_threeStar = false;
        data.stage22_oneStar = false;
        data.stage22_twoStar = false;
        data.stage22_threeStar = false;
        data.stage23_oneStar = false;
        data.stage23_twoStar = false;
        data.stage23_threeStar = false;
        data.stage24_oneStar = false;
        data.stage24_twoStar = false;
        data.stage24_threeStar = false;
        data.stage25_oneStar = false;
        data.stage25_twoStar = false;
        data.stage25_threeStar = false;
        data.stage26_oneStar = false;
        data.stage26_twoStar = false;
        data.stage26_threeStar = false;
        data.stage27_oneStar = false;
        data.stage27_twoStar = false;
        data.stage27_threeStar = false;
        data.stage28_oneStar = false;
        data.stage28_twoStar = false;
        data.stage28_threeStar = false;
        data.stage29_oneStar = false;
        data.stage29_twoStar = false;
        data.stage29_threeStar = false;
        // Stage 30 star flags are cleared.
        data.stage30_oneStar = false;
        data.stage30_twoStar = false;
        data.stage30_threeStar = false;
        data.stage31_oneStar = false;
        data.stage31_twoStar = false;
        data.stage31_threeStar = false;
        data.stage32_oneStar = false;
        data.stage32_twoStar = false;
        data.stage32_threeStar = false;
        data.stage33_oneStar = false;
        data.stage33_twoStar = false;
        data.stage33_threeStar = false;
        data.stage34_oneStar = false;
        data.stage34_twoStar = false;
        data.stage34_threeStar = false;
        data.stage35_oneStar = false;
        data.stage35_twoStar = false;
        data.stage35_threeStar = false;
        data.stage36_oneStar = false;
        data.stage36_twoStar = false;
        data.stage36_threeStar = false;
        data.stage37_oneStar = false;
        data.stage37_twoStar = false;
        data.stage37_threeStar = false;
        data.stage38_oneStar = false;
        data.stage38_twoStar = false;
        data.stage38_threeStar = false;
        data.stage39_oneStar = false;
        data.stage39_twoStar = false;
        data.stage39_threeStar = false;
        // Stage 40 star flags are cleared.
        data.stage40_oneStar = false;
        data.stage40_twoStar = false;
        data.stage40_threeStar = false;
        data.stage41_oneStar = false;
        data.stage41_twoStar = false;
        data.stage41_threeStar = false;
        data.stage42_oneStar = false;
        data.stage42_twoStar = false;
        data.stage42_threeStar = false;
        data.stage43_oneStar = false;
        data.stage43_twoStar = false;
        data.stage43_threeStar = false;
        data.stage44_oneStar = false;
        data.stage44_twoStar = false;
        data.stage44_threeStar = false;
        data.stage45_oneStar = false;
        data.stage45_twoStar = false;
        data.stage45_threeStar = false;
        data.stage46_oneStar = false;
        data.stage46_twoStar = false;
        data.stage46_threeStar = false;
        data.stage47_oneStar = false;
        data.stage47_twoStar = false;
        data.stage47_threeStar = false;
        data.stage48_oneStar = false;
        data.stage48_twoStar = false;
        data.stage48_threeStar = false;
        data.stage49_oneStar = false;
        data.stage49_twoStar = false;
        data.stage49_threeStar = false;
        // Stage 50 star flags are cleared.
        data.stage50_oneStar = false;
        data.stage50_twoStar = false;
        data.stage50_threeStar = false;
        data.stage51_oneStar = false;
        data.stage51_twoStar = false;
        data.stage51_threeStar = false;
        data.stage52_oneStar = false;
        data.stage52_twoStar = false;
        data.stage52_threeStar = false;
        data.stage53_oneStar = false;
        data.stage53_twoStar = false;
        data.stage53_threeStar = false;
        data.stage54_oneStar = false;
        data.stage54_twoStar = false;
        data.stage54_threeStar = false;
        data.stage55_oneStar = false;
        data.stage55_twoStar = false;
        data.stage55_threeStar = false;
        data.stage56_oneStar = false;
        data.stage56_twoStar = false;
        data.stage56_threeStar = false;
        data.stage57_oneStar = false;
        data.stage57_twoStar = false;
        data.stage57_threeStar = false;
        data.stage58_oneStar = false;
        data.stage58_twoStar = false;
        data.stage58_threeStar = false;
        data.stage59_oneStar = false;
        data.stage59_twoStar = false;
        data.stage59_threeStar = false;
        // Stage 60 is the last stage cleared, completing the reset record.
        data.stage60_oneStar = false;
        data.stage60_twoStar = false;
        data.stage60_threeStar = false;


        // The cleared record is written in the same format Save uses, so Load reads it through
        // PlayerDataBinder exactly like a normal save.
        bf.Serialize(file, data);
        // Closing releases the handle so a following Load can open the file; as in Save, this runs
        // only if Serialize returns normally.
        file.Close();
    }
}
