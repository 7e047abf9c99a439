/*
 * Field marker that holds the stage it stands on and a clear flag for each stage.
 */
namespace MyChabudai
{
    /// <summary>
    /// フィールドのプレイヤー　立っているステージとクリアしたステージを持つ
    /// </summary>
    class PlayerField : CharaObject
    {
        public int setStageNo(int iStageNo)
        {
            stageNo = iStageNo;
            return 1;
        }

        public int getStageNo()
        {
            return stageNo;
        }

        public int SetClearStageFlag(int iStageNo, int iFlag)
        {
            clearStageFlag[iStageNo] = iFlag;
            return 1;
        }

        public int GetClearStageFlag(int iStageNo)
        {
            return clearStageFlag[iStageNo];
        }

        int stageNo = 1;  // 立っているステージ
        /// <summary>
        /// Sized STAGE_MAX + 1 so stage numbers 1 to 26 index directly; slot 0 is not used.
        /// </summary>
        int[] clearStageFlag = new int[MapFieldRead.STAGE_MAX + 1];  // ステージごとのクリアフラグ
    }
}
