/*
 * Tracks the current stage number and a horizontal scroll over a map two screens (1600 px) wide.
 * StageInit resets both, and plusScroll moves one pixel per call until the window reaches the
 * map's right edge, then sets a stop flag.
 */
namespace MyChabudai
{
    /// <summary>
    /// プレイ中のステージのマップ　画面2枚分をスクロールする
    /// </summary>
    class MapRead
    {
        public const int SCREEN_WIDTH = 800;
        public const int SCREEN_HEIGHT = 480;
        public const int MAP_WIDTH = SCREEN_WIDTH * 2;

        // ステージ開始
        public int StageInit(int iStageNo)
        {
            stageNo = iStageNo;
            scrollX = 0;
            scrollStopFlag = 0;
            return 1;
        }

        // 1フレーム1ドットスクロール　マップの端で止まる
        public int plusScroll()
        {
            // The largest scroll is 1600 - 800 = 800. The call that moves 799 to 800 leaves the
            // flag at 0, and only the next call sets it.
            if (scrollX < MAP_WIDTH - SCREEN_WIDTH)
            {
                scrollX++;
            }
            else
            {
                scrollStopFlag = 1;
            }
            return 1;
        }

        public int getStageNo()
        {
            return stageNo;
        }

        public int getScrollX()
        {
            return scrollX;
        }

        public int getScrollStopFlag()
        {
            return scrollStopFlag;
        }

        int stageNo = 1;         // ステージ番号
        int scrollX = 0;         // スクロール位置
        int scrollStopFlag = 0;  // スクロールが止まったかどうか？
    }
}
