namespace MyChabudai
{
    /// <summary>
    /// ゲームの状態
    /// </summary>
    static class AppState
    {
        public const int MAIN_GAME_FIELD = 0;             // フィールド
        public const int MAIN_GAME_STAGE_INIT = 1;        // ステージ開始
        public const int MAIN_GAME_STAGE = 2;             // ステージ中
        public const int MAIN_GAME_STAGE_FAIL_INIT = 3;   // 失敗　やり直し
        public const int MAIN_GAME_STAGE_CLEAR_INIT = 4;  // クリア
        public const int MAIN_GAME_ENDING = 5;            // エンディング

        public static int pro_seigyo = MAIN_GAME_FIELD;  // 現在の状態
    }
}
