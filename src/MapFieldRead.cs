/*
 * Lays out 26 stage spots in rows of nine and moves the field player onto its stage's spot, first
 * advancing one stage if asked.
 */
namespace MyChabudai
{
    /// <summary>
    /// フィールド　ステージの場所を並べる
    /// </summary>
    class MapFieldRead
    {
        public const int STAGE_MAX = 26;  // ステージ数

        /// <summary>
        /// フィールドのプレイヤーをステージの場所に置く
        /// </summary>
        /// <param name="iMode">0で今のステージ　1で次のステージへ進む</param>
        public int SetPlayerPosition(PlayerField playerFieldObj, int iMode)
        {
            // At STAGE_MAX mode 1 does nothing but reposition.
            if (iMode == 1 && playerFieldObj.getStageNo() < STAGE_MAX)
            {
                playerFieldObj.setStageNo(playerFieldObj.getStageNo() + 1);
            }
            playerFieldObj.setLocate(getStageX(playerFieldObj.getStageNo()), getStageY(playerFieldObj.getStageNo()));
            return 1;
        }

        // 1列に9ステージ
        public int getStageX(int iStageNo)
        {
            // Stage 10 gives (9 % 9) = 0, so x is 48 and y is 96 + 1 * 128 = 224: the start of the
            // second row.
            return 48 + ((iStageNo - 1) % 9) * 80;
        }

        public int getStageY(int iStageNo)
        {
            return 96 + ((iStageNo - 1) / 9) * 128;
        }
    }
}
