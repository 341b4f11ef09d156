/*
 * Runs a make-ten puzzle form. Four different digits from 1 to 9 are dealt at random or taken from
 * the four spinners, and the player builds three two-operand formulas whose last result must be
 * 10. Clicking a source box (one of the four digits, or one of the first two results) selects it.
 * Clicking a formula slot then copies that value into the slot and records its origin in setPlace1
 * to setPlace6. SetUndo repaints every used source with a red panel and a transparent face, which
 * the click handlers read as "already used". Each ＝ button decodes its two slots through those
 * codes, applies the operator from its spinner and stores the result for later formulas. Numbers
 * appear as plain digits, drawn seven-segment bitmaps or kanji, and the formulas can be saved as
 * text or edited and saved as RTF.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;


namespace TenMake
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// WM_SYSCOMMAND and SC_MOVE are used only by MoveLabel_MouseDown, which sends SC_MOVE | 2
        /// (0xF012) to the rich text panel's handle to start a mouse-driven move.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MOVE = 0xF010;

        /// <summary>
        /// テキストの文字数を取得する
        /// </summary>
        /// <param name="hWnd">ウィンドウハンドル</param>
        /// <param name="msg">メッセージ= WM_GETTEXTLENGTH</param>
        /// <param name="wParam">0=使わん</param>
        /// <param name="lParam">0=使わん</param>
        /// <returns>文字数</returns>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        static extern int SendMessageGetTextLength(
            IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// ウィンドウズにメッセージを送る。
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int uMsg, int wParam, int lParam);

        /// <summary>
        /// マウスをキャプチャーする
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetCapture(System.IntPtr hWnd);

        /// <summary>
        /// マウスキャプチャーを解除する
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// d1 to d6 hold the plain digit string for each formula slot. They are filled only in
        /// digital mode, where the slot label shows an image with empty text, and the save methods
        /// read them instead of the labels. Reset empties them with the labels.
        /// </summary>
        String d1, d2, d3, d4, d5, d6;
        /// <summary>
        /// setCheck1 to setCheck4 mark which of the four digit boxes is the pending source, and
        /// setAnsCheck1 and setAnsCheck2 mark the first or second result box. Each source click
        /// sets one flag and clears the rest, so at most one is true. The slot handlers test them
        /// but never clear them; the selected flag decides whether they count.
        /// </summary>
        bool setCheck1 = false, setCheck2 = false, setCheck3 = false, setCheck4 = false, setAnsCheck1 = false, setAnsCheck2 = false;
        /// <summary>
        /// True from a source click until the next slot click. While it is false, every slot click
        /// returns at once, so a slot can only be filled right after a source has been picked.
        /// </summary>
        bool selected = false;
        /// <summary>
        /// nam1 to nam4 are the four puzzle numbers. answer1 to answer3 are the stored results of
        /// the three formulas, 0 until a positive result has been computed. Formula 2 may read
        /// answer1, and formula 3 may read both answer1 and answer2.
        /// </summary>
        int nam1 = 0, nam2 = 0, nam3 = 0, nam4 = 0, answer1 = 0, answer2 = 0, answer3 = 0;
        /// <summary>
        /// Origin code of each formula slot: 0 empty, 1 to 4 for nam1 to nam4, 5 for answer1, 6 for
        /// answer2. Slots 1 and 2 belong to formula 1, 3 and 4 to formula 2, and 5 and 6 to formula
        /// 3. The ＝ handlers and SetUndo decode these codes with the same mapping, so a change here
        /// must be made in all of them.
        /// </summary>
        int setPlace1 = 0, setPlace2 = 0, setPlace3 = 0, setPlace4 = 0, setPlace5 = 0, setPlace6 = 0;
        /// <summary>
        /// fontType picks how numbers are rendered in the ＝ handlers, slot handlers and save
        /// methods: 0 plain digits, 1 seven-segment bitmaps, 2 kanji. Only the three font menu
        /// handlers change it, together with the check marks that InitializeObject reads instead.
        /// </summary>
        int fontColor = 0, fontType = 0;
        /// <summary>
        /// One Form2 instance is created with this form and shown modally by EqualsButton3_Click
        /// each time formula 3 yields 10, so the same dialog object serves every win.
        /// </summary>
        Form2 clearForm = new Form2();

        /// <summary>
        /// Created in Form1_Load, and closed by the exit menu item and by Form1_FormClosing; it is
        /// null until the form has loaded.
        /// </summary>
        Mutex mutex;



        //------- イニシャライズ -------
        public Form1()
        {
            // InitializeComponent must run first, because InitializeObject writes to the labels,
            // menu items and spinners created there.
            InitializeComponent();
            // Deals the first set of numbers before the form is shown. handCheckBox starts
            // unchecked, so this first set is random.
            InitializeObject();
        }

        //------- オブジェクト初期化メソッド -------
        public void InitializeObject()
        {
            // gryp[i] becomes true when the i-th number is 3, 4, 7 or 8. The check further down
            // acts only when all four flags are true.
            bool[] gryp = new bool[4];
            // Reset clears every slot, result and selection first, so each call starts a fresh
            // game, even when the manual numbers are then refused below.
            Reset();

            // Unchecked means random dealing. Checked takes the four spinner values, which the
            // designer limits to the range 1 to 9.
            if (handCheckBox.Checked == false)
            {
                // A new Random is built on each call.
                Random rnd = new Random();
                // Ordering 1 to 9 by random keys and taking the first four yields four different
                // digits. For example, an order beginning 7, 2, 9, 4 gives nam1 to nam4 = 7, 2, 9,
                // 4.
                int[] randomNumbers = Enumerable.Range(1, 9)  // 1〜9の数字を生成
                                      .OrderBy(_ => rnd.Next())  // ランダムに並び替え
                                      .Take(4)  // 最初の4つを取る
                                      .ToArray();
                nam1 = randomNumbers[0];
                nam2 = randomNumbers[1];
                nam3 = randomNumbers[2];
                nam4 = randomNumbers[3];
            }
            else
            {
                // Set when any of the six pairs among the four spinners holds equal values.
                bool chkNum = false;

                // The spinners are compared before nam1 to nam4 take them, so a refused set keeps
                // the digits on screen.
                if (numeric1UpDown.Value == numeric2UpDown.Value)
                {
                    chkNum = true;
                }
                if (numeric1UpDown.Value == numeric3UpDown.Value)
                {
                    chkNum = true;
                }
                if (numeric1UpDown.Value == numeric4UpDown.Value)
                {
                    chkNum = true;
                }
                if (numeric2UpDown.Value == numeric3UpDown.Value)
                {
                    chkNum = true;
                }
                if (numeric2UpDown.Value == numeric4UpDown.Value)
                {
                    chkNum = true;
                }
                if (numeric3UpDown.Value == numeric4UpDown.Value)
                {
                    chkNum = true;
                }

                // With a duplicate, the warning ends the method before nam1 to nam4 or any source
                // box is touched. The three formulas, already emptied by Reset, stay empty.
                if (chkNum == true)
                {
                    MessageBox.Show("同じ数字を設定できません", "注意", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Reached only when all four spinner values differ.
                nam1 = (int)numeric1UpDown.Value;
                nam2 = (int)numeric2UpDown.Value;
                nam3 = (int)numeric3UpDown.Value;
                nam4 = (int)numeric4UpDown.Value;

            }

            // These four switches flag, position by position, whether each number is one of 3, 4,
            // 7 or 8.
            switch (nam1)
            {
                case 3:
                    gryp[0] = true;
                    break;
                case 4:
                    gryp[0] = true;
                    break;
                case 7:
                    gryp[0] = true;
                    break;
                case 8:
                    gryp[0] = true;
                    break;
            }
            switch (nam2)
            {
                case 3:
                    gryp[1] = true;
                    break;
                case 4:
                    gryp[1] = true;
                    break;
                case 7:
                    gryp[1] = true;
                    break;
                case 8:
                    gryp[1] = true;
                    break;
            }
            switch (nam3)
            {
                case 3:
                    gryp[2] = true;
                    break;
                case 4:
                    gryp[2] = true;
                    break;
                case 7:
                    gryp[2] = true;
                    break;
                case 8:
                    gryp[2] = true;
                    break;
            }
            switch (nam4)
            {
                case 3:
                    gryp[3] = true;
                    break;
                case 4:
                    gryp[3] =true;
                    break;
                case 7:
                    gryp[3] = true;
                    break;
                case 8:
                    gryp[3] =true;
                    break;
            }
            // Four different numbers all drawn from 3, 4, 7 and 8 must be exactly those four, so
            // this branch raises the single 4 to 5. For example, 8, 4, 3, 7 becomes 8, 5, 3, 7,
            // and the numbers stay distinct. The spinners are not updated, so in manual mode the
            // shown numbers can differ from the spinner values.
            if (gryp[0] == true && gryp[1] == true && gryp[2] == true && gryp[3] == true)
            {
                if (nam1 == 4)
                {
                    nam1++;
                }
                if (nam2 == 4)
                {
                    nam2++;
                }
                if (nam3 == 4)
                {
                    nam3++;
                }
                if (nam4 == 4)
                {
                    nam4++;
                }
            }

            // Display follows the menu check marks rather than fontType; the menu handlers keep
            // the two in step. Plain mode writes the digit and removes any image left from digital
            // mode.
            if (アナログToolStripMenuItem.Checked == true)
            {
                rndNo1.Text = nam1.ToString();
                rndNo2.Text = nam2.ToString();
                rndNo3.Text = nam3.ToString();
                rndNo4.Text = nam4.ToString();
                rndNo1.Image = null;
                rndNo2.Image = null;
                rndNo3.Image = null;
                rndNo4.Image = null;
            }

            // DrawDigitalNamber leaves a fresh bitmap in digitPictureBox.Image, so each label must
            // take it before the next call; every label ends up with its own bitmap. The text is
            // emptied so only the image shows.
            if (デジタルToolStripMenuItem.Checked == true)
            {
                DrawDigitalNamber(nam1);
                rndNo1.Image = digitPictureBox.Image;
                DrawDigitalNamber(nam2);
                rndNo2.Image = digitPictureBox.Image;
                DrawDigitalNamber(nam3);
                rndNo3.Image = digitPictureBox.Image;
                DrawDigitalNamber(nam4);
                rndNo4.Image = digitPictureBox.Image;

                rndNo1.Text = "";
                rndNo2.Text = "";
                rndNo3.Text = "";
                rndNo4.Text = "";
            }

            // Kanji mode shows ChangeKanji's text, for example 七 for 7, and removes images.
            if (漢字ToolStripMenuItem.Checked == true)
            {
                rndNo1.Text = ChangeKanji(nam1);
                rndNo2.Text = ChangeKanji(nam2);
                rndNo3.Text = ChangeKanji(nam3);
                rndNo4.Text = ChangeKanji(nam4);
                rndNo1.Image = null;
                rndNo2.Image = null;
                rndNo3.Image = null;
                rndNo4.Image = null;
            }
        }

        //------ 計算式１「＝」クリック -------
        private void EqualsButton1_Click(object sender, EventArgs e)
        {
            // Formula 1 is evaluated only once both of its slots are filled; an empty slot has
            // code 0.
            if (setPlace1 == 0 || setPlace2 == 0)
            {
                return;
            }

            // answer stays 0 when no result comes out, and the display check below then shows
            // nothing.
            int opePart1 = 0, opePart2 = 0, answer = 0;

            // SelectedIndex follows the spinner items ＋, －, ✕, ÷: 0 adds, 1 subtracts, 2
            // multiplies and 3 divides. Reset sets it to 0.
            int selectOperator = operatDomainUpDown1.SelectedIndex;

            /* --------------- 選択者 -------------- */
            switch (setPlace1)
            {
                // Slots 1 and 2 accept only the four numbers, so only codes 1 to 4 appear here.
                case 1:
                    opePart1 = nam1;
                    break;
                case 2:
                    opePart1 = nam2;
                    break;
                case 3:
                    opePart1 = nam3;
                    break;
                case 4:
                    opePart1 = nam4;
                    break;
            }
            switch (setPlace2)
            {
                case 1:
                    opePart2 = nam1;
                    break;
                case 2:
                    opePart2 = nam2;
                    break;
                case 3:
                    opePart2 = nam3;
                    break;
                case 4:
                    opePart2 = nam4;
                    break;
            }

            switch (selectOperator)
            {
                case 0:
                    answer = opePart1 + opePart2;
                    break;
                case 1:
                    // Subtraction moves the larger operand to the left so the result is never
                    // negative. For example, slots holding 3 and 7 become 7 － 3 = 4. The two slot
                    // displays swap to match: label texts in plain and kanji modes, or images plus
                    // the d1 and d2 strings in digital mode, so saved text shows the same order as
                    // the screen.
                    if (opePart1 < opePart2)
                    {
                        int temporary = opePart2;
                        opePart2 = opePart1;
                        opePart1 = temporary;

                        if (fontType == 0 || fontType == 2)
                        {
                            String temporaryString = namLabel1.Text;
                            namLabel1.Text = namLabel2.Text;
                            namLabel2.Text = temporaryString;
                        }
                        else
                        {
                            System.Drawing.Image temporariryImage = namLabel1.Image;
                            namLabel1.Image = namLabel2.Image;
                            namLabel2.Image = temporariryImage;
                            String temporaryString = d1;
                            d1 = d2;
                            d2 = temporaryString;
                        }

                        switch (setPlace1)
                        {
                            case 1:
                                nam1 = opePart2;
                                break;
                            case 2:
                                nam2 = opePart2;
                                break;
                            case 3:
                                nam3 = opePart2;
                                break;
                            case 4:
                                nam4 = opePart2;
                                break;
                        }
                        switch (setPlace2)
                        {
                            case 1:
                                nam1 = opePart1;
                                break;
                            case 2:
                                nam2 = opePart1;
                                break;
                            case 3:
                                nam3 = opePart1;
                                break;
                            case 4:
                                nam4 = opePart1;
                                break;
                        }
                    }
                    // Equal operands give 0, for example 5 － 5, and the positive check below then
                    // leaves the result box and answer1 unchanged.
                    answer = opePart1 - opePart2;
                    break;
                case 2:
                    answer = opePart1 * opePart2;
                    break;
                case 3:
                    // Division uses the same larger-first swap, so 2 ÷ 8 is evaluated and shown as
                    // 8 ÷ 2.
                    if (opePart1 < opePart2)
                    {
                        int temporary = opePart2;
                        opePart2 = opePart1;
                        opePart1 = temporary;

                        if (fontType == 0 || fontType == 2)
                        {
                            String temporaryString = namLabel1.Text;
                            namLabel1.Text = namLabel2.Text;
                            namLabel2.Text = temporaryString;
                        }
                        else
                        {
                            System.Drawing.Image temporariryImage = namLabel1.Image;
                            namLabel1.Image = namLabel2.Image;
                            namLabel2.Image = temporariryImage;
                            String temporaryString = d1;
                            d1 = d2;
                            d2 = temporaryString;
                        }

                        switch (setPlace1)
                        {
                            case 1:
                                nam1 = opePart2;
                                break;
                            case 2:
                                nam2 = opePart2;
                                break;
                            case 3:
                                nam3 = opePart2;
                                break;
                            case 4:
                                nam4 = opePart2;
                                break;
                        }
                        switch (setPlace2)
                        {
                            case 1:
                                nam1 = opePart1;
                                break;
                            case 2:
                                nam2 = opePart1;
                                break;
                            case 3:
                                nam3 = opePart1;
                                break;
                            case 4:
                                nam4 = opePart1;
                                break;
                        }
                    }
                    // Only exact quotients count: 8 ÷ 2 gives 4, while 9 ÷ 2 shows the warning and
                    // leaves answer at 0. Both operands here are numbers from 1 to 9, so the
                    // divisor is never zero.
                    if (opePart1 % opePart2 == 0)
                    {
                        answer = opePart1 / opePart2;
                    }
                    else
                    {
                        MessageBox.Show("割り切れません。数値を確認してください。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
            }

            /* --------------- 答表示 -------------- */
            if (answer > 0)
            {
                // A positive result is shown in the current style and kept in answer1 for formulas
                // 2 and 3. In digital mode the label gets the bitmap just drawn and empty text.
                switch (fontType)
                {
                    case 0:
                        answerLabel1.Text = answer.ToString();
                        answerLabel1.Image = null;
                        break;
                    case 1:
                        answerLabel1.Text = "";
                        DrawDigitalNamber(answer);
                        answerLabel1.Image = digitPictureBox.Image;
                        break;
                    case 2:
                        answerLabel1.Image = null;
                        answerLabel1.Text = ChangeKanji(answer);
                        break;
                }

                answer1 = answer;

            }

        }

        //------ 計算式２「＝」クリック -------
        private void EqualsButton2_Click(object sender, EventArgs e)
        {
            // Formula 2 needs slots 3 and 4 filled; its operands may also be answer1, coded 5.
            if (setPlace3 == 0 || setPlace4 == 0)
            {
                return;
            }

            int opePart1 = 0, opePart2 = 0, answer = 0;

            int selectOperator = operatDomainUpDown2.SelectedIndex;

            /* --------------- 選択者 -------------- */
            switch (setPlace3)
            {
                case 1:
                    opePart1 = nam1;
                    break;
                case 2:
                    opePart1 = nam2;
                    break;
                case 3:
                    opePart1 = nam3;
                    break;
                case 4:
                    opePart1 = nam4;
                    break;
                // Code 5 reads answer1 as it is at the moment ＝ is pressed. A later change to
                // formula 1 reaches this formula only when its own ＝ is pressed again.
                case 5:
                    opePart1 = answer1;
                    break;
            }
            switch (setPlace4)
            {
                case 1:
                    opePart2 = nam1;
                    break;
                case 2:
                    opePart2 = nam2;
                    break;
                case 3:
                    opePart2 = nam3;
                    break;
                case 4:
                    opePart2 = nam4;
                    break;
                case 5:
                    opePart2 = answer1;
                    break;
            }

            switch (selectOperator)
            {
                case 0:
                    answer = opePart1 + opePart2;
                    break;
                case 1:
                    // Same larger-first swap as formula 1, applied to slots 3 and 4 and the d3 and
                    // d4 strings.
                    if (opePart1 < opePart2)
                    {
                        int temporary = opePart2;
                        opePart2 = opePart1;
                        opePart1 = temporary;

                        if (fontType == 0 || fontType == 2)
                        {
                            String temporaryString = namLabel3.Text;
                            namLabel3.Text = namLabel4.Text;
                            namLabel4.Text = temporaryString;
                        }
                        else
                        {
                            System.Drawing.Image temporariryImage = namLabel3.Image;
                            namLabel3.Image = namLabel4.Image;
                            namLabel4.Image = temporariryImage;
                            String temporaryString = d3;
                            d3 = d4;
                            d4 = temporaryString;
                        }

                        switch (setPlace3)
                        {
                            case 1:
                                nam1 = opePart2;
                                break;
                            case 2:
                                nam2 = opePart2;
                                break;
                            case 3:
                                nam3 = opePart2;
                                break;
                            case 4:
                                nam4 = opePart2;
                                break;
                            case 5:
                                answer1 = opePart2;
                                break;
                        }
                        switch (setPlace4)
                        {
                            case 1:
                                nam1 = opePart1;
                                break;
                            case 2:
                                nam2 = opePart1;
                                break;
                            case 3:
                                nam3 = opePart1;
                                break;
                            case 4:
                                nam4 = opePart1;
                                break;
                            case 5:
                                answer1 = opePart1;
                                break;
                        }
                    }
                    answer = opePart1 - opePart2;
                    break;
                case 2:
                    // Products can exceed 9. For example 8 ✕ 9 = 72, which DrawDigitalNamber and
                    // ChangeKanji render as two digits.
                    answer = opePart1 * opePart2;
                    break;
                case 3:
                    if (opePart1 < opePart2)
                    {
                        int temporary = opePart2;
                        opePart2 = opePart1;
                        opePart1 = temporary;

                        if (fontType == 0 || fontType == 2)
                        {
                            String temporaryString = namLabel3.Text;
                            namLabel3.Text = namLabel4.Text;
                            namLabel4.Text = temporaryString;
                        }
                        else
                        {
                            System.Drawing.Image temporariryImage = namLabel3.Image;
                            namLabel3.Image = namLabel4.Image;
                            namLabel4.Image = temporariryImage;
                            String temporaryString = d3;
                            d3 = d4;
                            d4 = temporaryString;
                        }

                        switch (setPlace3)
                        {
                            case 1:
                                nam1 = opePart2;
                                break;
                            case 2:
                                nam2 = opePart2;
                                break;
                            case 3:
                                nam3 = opePart2;
                                break;
                            case 4:
                                nam4 = opePart2;
                                break;
                            case 5:
                                answer1 = opePart2;
                                break;
                        }
                        switch (setPlace4)
                        {
                            case 1:
                                nam1 = opePart1;
                                break;
                            case 2:
                                nam2 = opePart1;
                                break;
                            case 3:
                                nam3 = opePart1;
                                break;
                            case 4:
                                nam4 = opePart1;
                                break;
                            case 5:
                                answer1 = opePart1;
                                break;
                        }
                    }
                    // Only exact quotients produce a result. A result placed before its ＝ counts
                    // as 0 and divides nothing. Without a result, answer stays 0 and answer2 keeps
                    // its earlier value.
                    if (opePart2 != 0 && opePart1 % opePart2 == 0)
                    {
                        answer = opePart1 / opePart2;
                    }
                    else
                    {
                        MessageBox.Show("割り切れません。数値を確認してください。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
            }

            /* --------------- 答表示 -------------- */
            if (answer > 0)
            {
                // Shown and stored in answer2 only when positive; formula 3 may then read it as
                // code 6.
                switch (fontType)
                {
                    case 0:
                        answerLabel2.Text = answer.ToString();
                        answerLabel2.Image = null;
                        break;
                    case 1:
                        answerLabel2.Text = "";
                        DrawDigitalNamber(answer);
                        answerLabel2.Image = digitPictureBox.Image;
                        break;
                    case 2:
                        answerLabel2.Image = null;
                        answerLabel2.Text = ChangeKanji(answer);
                        break;
                }
                answer2 = answer;

            }

        }

        //------ 計算式３「＝」クリック -------
        private void EqualsButton3_Click(object sender, EventArgs e)
        {
            // Formula 3 needs slots 5 and 6 filled. Its operands may be any number, answer1 (code
            // 5) or answer2 (code 6).
            if (setPlace5 == 0 || setPlace6 == 0)
            {
                return;
            }

            int opePart1 = 0, opePart2 = 0, answer = 0;

            int selectOperator = operatDomainUpDown3.SelectedIndex;

            /* --------------- 選択者 -------------- */
            switch (setPlace5)
            {
                case 1:
                    opePart1 = nam1;
                    break;
                case 2:
                    opePart1 = nam2;
                    break;
                case 3:
                    opePart1 = nam3;
                    break;
                case 4:
                    opePart1 = nam4;
                    break;
                case 5:
                    opePart1 = answer1;
                    break;
                // Code 6 reads answer2 as stored by the last positive result of formula 2.
                case 6:
                    opePart1 = answer2;
                    break;
            }
            switch (setPlace6)
            {
                case 1:
                    opePart2 = nam1;
                    break;
                case 2:
                    opePart2 = nam2;
                    break;
                case 3:
                    opePart2 = nam3;
                    break;
                case 4:
                    opePart2 = nam4;
                    break;
                case 5:
                    opePart2 = answer1;
                    break;
                case 6:
                    opePart2 = answer2;
                    break;
            }

            switch (selectOperator)
            {
                case 0:
                    answer = opePart1 + opePart2;
                    break;
                case 1:
                    // Same larger-first swap as the other formulas, applied to slots 5 and 6 and
                    // the d5 and d6 strings.
                    if (opePart1 < opePart2)
                    {
                        int temporary = opePart2;
                        opePart2 = opePart1;
                        opePart1 = temporary;

                        if (fontType == 0 || fontType == 2)
                        {
                            String temporaryString = namLabel5.Text;
                            namLabel5.Text = namLabel6.Text;
                            namLabel6.Text = temporaryString;
                        }
                        else
                        {
                            System.Drawing.Image temporariryImage = namLabel5.Image;
                            namLabel5.Image = namLabel6.Image;
                            namLabel6.Image = temporariryImage;
                            String temporaryString = d5;
                            d5 = d6;
                            d6 = temporaryString;
                        }

                        switch (setPlace5)
                        {
                            case 1:
                                nam1 = opePart2;
                                break;
                            case 2:
                                nam2 = opePart2;
                                break;
                            case 3:
                                nam3 = opePart2;
                                break;
                            case 4:
                                nam4 = opePart2;
                                break;
                            case 5:
                                answer1 = opePart2;
                                break;
                            case 6:
                                answer2 = opePart2;
                                break;
                        }
                        switch (setPlace6)
                        {
                            case 1:
                                nam1 = opePart1;
                                break;
                            case 2:
                                nam2 = opePart1;
                                break;
                            case 3:
                                nam3 = opePart1;
                                break;
                            case 4:
                                nam4 = opePart1;
                                break;
                            case 5:
                                answer1 = opePart1;
                                break;
                            case 6:
                                answer2 = opePart1;
                                break;
                        }
                    }
                    answer = opePart1 - opePart2;
                    break;
                case 2:
                    answer = opePart1 * opePart2;
                    break;
                case 3:
                    if (opePart1 < opePart2)
                    {
                        int temporary = opePart2;
                        opePart2 = opePart1;
                        opePart1 = temporary;

                        if (fontType == 0 || fontType == 2)
                        {
                            String temporaryString = namLabel5.Text;
                            namLabel5.Text = namLabel6.Text;
                            namLabel6.Text = temporaryString;
                        }
                        else
                        {
                            System.Drawing.Image temporariryImage = namLabel5.Image;
                            namLabel5.Image = namLabel6.Image;
                            namLabel6.Image = temporariryImage;
                            String temporaryString = d5;
                            d5 = d6;
                            d6 = temporaryString;
                        }

                        switch (setPlace5)
                        {
                            case 1:
                                nam1 = opePart2;
                                break;
                            case 2:
                                nam2 = opePart2;
                                break;
                            case 3:
                                nam3 = opePart2;
                                break;
                            case 4:
                                nam4 = opePart2;
                                break;
                            case 5:
                                answer1 = opePart2;
                                break;
                            case 6:
                                answer2 = opePart2;
                                break;
                        }
                        switch (setPlace6)
                        {
                            case 1:
                                nam1 = opePart1;
                                break;
                            case 2:
                                nam2 = opePart1;
                                break;
                            case 3:
                                nam3 = opePart1;
                                break;
                            case 4:
                                nam4 = opePart1;
                                break;
                            case 5:
                                answer1 = opePart1;
                                break;
                            case 6:
                                answer2 = opePart1;
                                break;
                        }
                    }
                    if (opePart2 != 0 && opePart1 % opePart2 == 0)
                    {
                        answer = opePart1 / opePart2;
                    }
                    else
                    {
                        MessageBox.Show("割り切れません。数値を確認してください。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
            }

            /* --------------- 答表示 -------------- */
            if (answer > 0)
            {
                // A positive result is shown in the current style and stored in answer3, which the
                // win check below reads.
                switch (fontType)
                {
                    case 0:
                        answerLabel3.Text = answer.ToString();
                        answerLabel3.Image = null;
                        break;
                    case 1:
                        answerLabel3.Text = "";
                        DrawDigitalNamber(answer);
                        answerLabel3.Image = digitPictureBox.Image;
                        break;
                    case 2:
                        answerLabel3.Image = null;
                        answerLabel3.Text = ChangeKanji(answer);
                        break;
                }
                answer3 = answer;

            }
            // The win check reads the stored answer3 rather than this press's local result, so
            // when this press produced no positive result, the value from an earlier press
            // decides. Exactly 10 opens the clear dialog modally; any other value, including 0
            // before any result, shows the retry message.
            if (answer3 == 10)
            {
                clearForm.ShowDialog();
            }
            else
            {
                MessageBox.Show("答えが間違っています。「やり直し」ボタンをクリックしてください。", "やり直し", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        //------- 数字設定押した -------
        private void SetButton_Click(object sender, EventArgs e)
        {
            // Deals new numbers, random or from the spinners depending on handCheckBox, and starts
            // a fresh game through Reset.
            InitializeObject();
        }

        //------- リセットするメソッド -------
        public void Reset()
        {
            // chngColor starts as white, and white stays in force when the colour combo box index
            // is outside 0 to 3, for example -1 with no item selected.
            Color chngColor = System.Drawing.Color.White;

            // Gray everywhere marks every source as unused. The click handlers treat a gray panel
            // as not selected and a transparent face as already used, so after this all six source
            // boxes can be picked again.
            panel1.BackColor = System.Drawing.Color.DarkSlateGray;
            panel2.BackColor = System.Drawing.Color.DarkSlateGray;
            panel3.BackColor = System.Drawing.Color.DarkSlateGray;
            panel4.BackColor = System.Drawing.Color.DarkSlateGray;
            panel6.BackColor = System.Drawing.Color.DarkSlateGray;
            panel7.BackColor = System.Drawing.Color.DarkSlateGray;
            rndNo1.BackColor = System.Drawing.Color.DarkSlateGray;
            rndNo2.BackColor = System.Drawing.Color.DarkSlateGray;
            rndNo3.BackColor = System.Drawing.Color.DarkSlateGray;
            rndNo4.BackColor = System.Drawing.Color.DarkSlateGray;
            namLabel1.BackColor = System.Drawing.Color.DarkSlateGray;
            namLabel2.BackColor = System.Drawing.Color.DarkSlateGray;
            namLabel3.BackColor = System.Drawing.Color.DarkSlateGray;
            namLabel4.BackColor = System.Drawing.Color.DarkSlateGray;
            namLabel5.BackColor = System.Drawing.Color.DarkSlateGray;
            namLabel6.BackColor = System.Drawing.Color.DarkSlateGray;
            answerLabel1.BackColor = System.Drawing.Color.DarkSlateGray;
            answerLabel2.BackColor = System.Drawing.Color.DarkSlateGray;

            // A Label draws its Image and Text together, so clearing the images keeps bitmaps from
            // digital mode out of the emptied slots and result boxes.
            namLabel1.Image = null;
            namLabel2.Image = null;
            namLabel3.Image = null;
            namLabel4.Image = null;
            namLabel5.Image = null;
            namLabel6.Image = null;
            answerLabel1.Image = null;
            answerLabel2.Image = null;
            answerLabel3.Image = null;

            // The combo items, in order, are 白色, 黄色, 水色 and 桃色, mapped below to white, yellow,
            // light blue and light pink.
            int selectFontColor = fontColorToolStripComboBox.SelectedIndex;

            switch (selectFontColor)
            {
                case 0:
                    chngColor = System.Drawing.Color.White;
                    break;
                case 1:
                    chngColor= System.Drawing.Color.Yellow;
                    break;
                case 2:
                    chngColor = System.Drawing.Color.LightBlue;
                    break;
                case 3:
                    chngColor = System.Drawing.Color.LightPink;
                    break;
            }

            // Only ForeColor changes. DrawEight takes its brush from namLabel1.ForeColor, so
            // digital bitmaps drawn after this use the same colour as the text labels.
            rndNo1.ForeColor = chngColor;
            rndNo2.ForeColor = chngColor;
            rndNo3.ForeColor = chngColor;
            rndNo4.ForeColor = chngColor;
            namLabel1.ForeColor = chngColor;
            namLabel2.ForeColor = chngColor;
            namLabel3.ForeColor = chngColor;
            namLabel4.ForeColor = chngColor;
            namLabel5.ForeColor = chngColor;
            namLabel6.ForeColor = chngColor;
            answerLabel1.ForeColor = chngColor;
            answerLabel2.ForeColor = chngColor;
            answerLabel3.ForeColor = chngColor;

            // Clearing every flag and setPlace code empties the formulas: each ＝ handler returns
            // at once until its slots are filled again, and no source is marked as used.
            setCheck1 = false;
            setCheck2 = false;
            setCheck3 = false;
            setCheck4 = false;
            setAnsCheck1 = false;
            setAnsCheck2 = false;
            selected = false;
            answer1 = 0;
            answer2 = 0;
            answer3 = 0;
            setPlace1 = 0;
            setPlace2 = 0;
            setPlace3 = 0;
            setPlace4 = 0;
            setPlace5 = 0;
            setPlace6 = 0;

            // Every operator spinner goes back to ＋.
            operatDomainUpDown1.SelectedIndex = 0;
            operatDomainUpDown2.SelectedIndex = 0;
            operatDomainUpDown3.SelectedIndex = 0;

            // Texts and the d1 to d6 strings are cleared together, because the save methods read
            // one or the other depending on fontType.
            namLabel1.Text = "";
            namLabel2.Text = "";
            namLabel3.Text = "";
            namLabel4.Text = "";
            namLabel5.Text = "";
            namLabel6.Text = "";
            answerLabel1.Text = "";
            answerLabel2.Text = "";
            answerLabel3.Text = "";
            d1 = "";
            d2 = "";
            d3 = "";
            d4 = "";
            d5 = "";
            d6 = "";
        }


        //------- 「やり直し」押した -------
        private void ResetButton_Click(object sender, EventArgs e)
        {
            // Clears the formulas but keeps nam1 to nam4, so the same numbers can be tried again.
            Reset();
        }

        //------- 数字①クリック -------
        private void RndNo1_Click(object sender, EventArgs e)
        {
            // A transparent face means SetUndo has marked this number as placed in a slot.
            // Clicking it then cancels any pending pick instead of selecting it.
            if (rndNo1.BackColor == System.Drawing.Color.Transparent)
            {
                selected = false;
                return;
            }

            // A gray panel means not yet selected. selectReset removes the highlight from the
            // other unused sources, this panel turns red, and only setCheck1 stays true. Clicking
            // the selected box again turns it gray and cancels the pick.
            if (panel1.BackColor == System.Drawing.Color.DarkSlateGray)
            {
                selectReset();
                panel1.BackColor = System.Drawing.Color.Red;
                selected = true;
                setCheck1 = true;
                setCheck2 = false;
                setCheck3 = false;
                setCheck4 = false;
                setAnsCheck1 = false;
                setAnsCheck2 = false;
            }
            else
            {
                panel1.BackColor = System.Drawing.Color.DarkSlateGray;
                setCheck1 = false;
                selected = false;
            }
        }

        //------- 数字②クリック -------
        private void RndNo2_Click(object sender, EventArgs e)
        {
            // Same toggle as RndNo1_Click, for nam2 with panel2.
            if (rndNo2.BackColor == System.Drawing.Color.Transparent)
            {
                selected = false;
                return;
            }

            // Selecting makes setCheck2 the only true source flag; a second click cancels.
            if (panel2.BackColor == System.Drawing.Color.DarkSlateGray)
            {
                selectReset();
                panel2.BackColor = System.Drawing.Color.Red;
                selected = true;
                setCheck1 = false;
                setCheck2 = true;
                setCheck3 = false;
                setCheck4 = false;
                setAnsCheck1 = false;
                setAnsCheck2 = false;
            }
            else
            {
                panel2.BackColor = System.Drawing.Color.DarkSlateGray;
                setCheck2 = false;
                selected = false;
            }
        }

        //------- 数字③クリック -------
        private void RndNo3_Click(object sender, EventArgs e)
        {
            // Same toggle as RndNo1_Click, for nam3 with panel3.
            if (rndNo3.BackColor == System.Drawing.Color.Transparent)
            {
                selected = false;
                return;
            }

            if (panel3.BackColor == System.Drawing.Color.DarkSlateGray)
            {
                selectReset();
                panel3.BackColor = System.Drawing.Color.Red;
                selected = true;
                setCheck1 = false;
                setCheck2 = false;
                setCheck3 = true;
                setCheck4 = false;
                setAnsCheck1 = false;
                setAnsCheck2 = false;
            }
            else
            {
                panel3.BackColor = System.Drawing.Color.DarkSlateGray;
                setCheck3 = false;
                selected = false;
            }
        }

        //------- 数字④クリック -------
        private void RndNo4_Click(object sender, EventArgs e)
        {
            // Same toggle as RndNo1_Click, for nam4 with panel4.
            if (rndNo4.BackColor == System.Drawing.Color.Transparent)
            {
                selected = false;
                return;
            }

            if (panel4.BackColor == System.Drawing.Color.DarkSlateGray)
            {
                selectReset();
                panel4.BackColor = System.Drawing.Color.Red;
                selected = true;
                setCheck1 = false;
                setCheck2 = false;
                setCheck3 = false;
                setCheck4 = true;
                setAnsCheck1 = false;
                setAnsCheck2 = false;
            }
            else
            {
                panel4.BackColor = System.Drawing.Color.DarkSlateGray;
                setCheck4 = false;
                selected = false;
            }
        }

        //------- 答エリアクリック(1) -------
        private void AnswerLabel1_Click(object sender, EventArgs e)
        {
            // The first result box acts as a source like the digit boxes, with panel6 as its
            // highlight. Only slots 3 to 6 accept setAnsCheck1. Picking it before formula 1 has a
            // result places answer1's current value, 0.
            if (answerLabel1.BackColor == System.Drawing.Color.Transparent)
            {
                selected = false;
                return;
            }

            if (panel6.BackColor == System.Drawing.Color.DarkSlateGray)
            {
                selectReset();
                selected = true;
                panel6.BackColor = System.Drawing.Color.Red;
                setCheck1 = false;
                setCheck2 = false;
                setCheck3 = false;
                setCheck4 = false;
                setAnsCheck1 = true;
                setAnsCheck2 = false;
            }
            else
            {
                panel6.BackColor = System.Drawing.Color.DarkSlateGray;
                setAnsCheck1 = false;
                selected = false;
            }
        }

        //------- 答エリアクリック(2) -------
        private void AnswerLabel2_Click(object sender, EventArgs e)
        {
            // Same toggle for the second result, with panel7 as highlight; only slots 5 and 6
            // accept setAnsCheck2.
            if (answerLabel2.BackColor == System.Drawing.Color.Transparent)
            {
                selected = false;
                return;
            }

            if (panel7.BackColor == System.Drawing.Color.DarkSlateGray)
            {
                selectReset();
                selected = true;
                panel7.BackColor = System.Drawing.Color.Red;
                setCheck1 = false;
                setCheck2 = false;
                setCheck3 = false;
                setCheck4 = false;
                setAnsCheck1 = false;
                setAnsCheck2 = true;
            }
            else
            {
                panel7.BackColor = System.Drawing.Color.DarkSlateGray;
                setAnsCheck2 = false;
                selected = false;
            }
        }

        //------ 選択リセットメソッド ------
        public void selectReset()
        {
            // Resets to gray the highlight of each source that is still unused. Sources with a
            // transparent face keep their red panel, because there red means "placed in a slot"
            // rather than "selected".
            if (rndNo1.BackColor != System.Drawing.Color.Transparent)
            {
                panel1.BackColor = System.Drawing.Color.DarkSlateGray;
            }
            if (rndNo2.BackColor != System.Drawing.Color.Transparent)
            {
                panel2.BackColor = System.Drawing.Color.DarkSlateGray;
            }
            if (rndNo3.BackColor != System.Drawing.Color.Transparent)
            {
                panel3.BackColor = System.Drawing.Color.DarkSlateGray;
            }
            if (rndNo4.BackColor != System.Drawing.Color.Transparent)
            {
                panel4.BackColor = System.Drawing.Color.DarkSlateGray;
            }
            if (answerLabel1.BackColor != System.Drawing.Color.Transparent)
            {
                panel6.BackColor = System.Drawing.Color.DarkSlateGray;
            }
            if (answerLabel2.BackColor != System.Drawing.Color.Transparent)
            {
                panel7.BackColor = System.Drawing.Color.DarkSlateGray;
            }
        }

        //------- 数字入力欄(1)クリック -------
        private void NamLabel1_Click(object sender, EventArgs e)
        {
            // Without a pending pick the click does nothing, so clicking a filled slot neither
            // clears nor changes it.
            if (selected == false)
            {
                return;
            }

            // Exactly one source flag is true while selected is, so one branch fills the slot:
            // digit text, a bitmap plus d1 for saving, or kanji. setPlace1 then records the source
            // code used by EqualsButton1_Click and SetUndo.
            if (setCheck1 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel1.Text = nam1.ToString();
                        namLabel1.Image = null;
                        break;
                    case 1:
                        namLabel1.Text = "";
                        DrawDigitalNamber(nam1);
                        namLabel1.Image = digitPictureBox.Image;
                        d1 = (nam1.ToString());
                        break;
                    case 2:
                        namLabel1.Image = null;
                        namLabel1.Text = ChangeKanji(nam1);
                        break;
                }

                setPlace1 = 1;
            }
            if (setCheck2 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel1.Text = nam2.ToString();
                        namLabel1.Image = null;
                        break;
                    case 1:
                        namLabel1.Text = "";
                        DrawDigitalNamber(nam2);
                        namLabel1.Image = digitPictureBox.Image;
                        d1 = (nam2.ToString());
                        break;
                    case 2:
                        namLabel1.Image = null;
                        namLabel1.Text = ChangeKanji(nam2);
                        break;
                }

                setPlace1 = 2;
            }
            if (setCheck3 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel1.Text = nam3.ToString();
                        namLabel1.Image = null;
                        break;
                    case 1:
                        namLabel1.Text = "";
                        DrawDigitalNamber(nam3);
                        namLabel1.Image = digitPictureBox.Image;
                        d1 = (nam3.ToString());
                        break;
                    case 2:
                        namLabel1.Image = null;
                        namLabel1.Text = ChangeKanji(nam3);
                        break;
                }

                setPlace1 = 3;
            }
            if (setCheck4 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel1.Text = nam4.ToString();
                        namLabel1.Image = null;
                        break;
                    case 1:
                        namLabel1.Text = "";
                        DrawDigitalNamber(nam4);
                        namLabel1.Image = digitPictureBox.Image;
                        d1 = (nam4.ToString());
                        break;
                    case 2:
                        namLabel1.Image = null;
                        namLabel1.Text = ChangeKanji(nam4);
                        break;
                }

                setPlace1 = 4;
            }

            // SetUndo rebuilds the used marks from the setPlace codes, so the placed number now
            // shows as used. Refilling a slot from another source frees the old one again.
            // Clearing selected means the next drop needs a new pick.
            SetUndo();
            selected = false;
        }

        //------- 数字入力欄(2)クリック -------
        private void NamLabel2_Click(object sender, EventArgs e)
        {
            // Same flow as NamLabel1_Click, filling slot 2, d2 and setPlace2.
            if (selected == false)
            {
                return;
            }

            // Slots 1 and 2 accept only the four numbers. A pick of either result box matches no
            // branch here, so the slot stays as it was while the pick is still cleared.
            if (setCheck1 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel2.Text = nam1.ToString();
                        namLabel2.Image = null;
                        break;
                    case 1:
                        namLabel2.Text = "";
                        DrawDigitalNamber(nam1);
                        namLabel2.Image = digitPictureBox.Image;
                        d2 = (nam1.ToString());
                        break;
                    case 2:
                        namLabel2.Image = null;
                        namLabel2.Text = ChangeKanji(nam1);
                        break;
                }

                setPlace2 = 1;
            }
            if (setCheck2 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel2.Text = nam2.ToString();
                        namLabel2.Image = null;
                        break;
                    case 1:
                        namLabel2.Text = "";
                        DrawDigitalNamber(nam2);
                        namLabel2.Image = digitPictureBox.Image;
                        d2 = (nam2.ToString());
                        break;
                    case 2:
                        namLabel2.Image = null;
                        namLabel2.Text = ChangeKanji(nam2);
                        break;
                }

                setPlace2 = 2;
            }
            if (setCheck3 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel2.Text = nam3.ToString();
                        namLabel2.Image = null;
                        break;
                    case 1:
                        namLabel2.Text = "";
                        DrawDigitalNamber(nam3);
                        namLabel2.Image = digitPictureBox.Image;
                        d2 = (nam3.ToString());
                        break;
                    case 2:
                        namLabel2.Image = null;
                        namLabel2.Text = ChangeKanji(nam3);
                        break;
                }

                setPlace2 = 3;
            }
            if (setCheck4 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel2.Text = nam4.ToString();
                        namLabel2.Image = null;
                        break;
                    case 1:
                        namLabel2.Text = "";
                        DrawDigitalNamber(nam4);
                        namLabel2.Image = digitPictureBox.Image;
                        d2 = (nam4.ToString());
                        break;
                    case 2:
                        namLabel2.Image = null;
                        namLabel2.Text = ChangeKanji(nam4);
                        break;
                }

                setPlace2 = 4;
            }

            SetUndo();
            selected = false;
        }

        //------- 数字入力欄(3)クリック -------
        private void NamLabel3_Click(object sender, EventArgs e)
        {
            // Same flow as NamLabel1_Click, filling slot 3, d3 and setPlace3.
            if (selected == false)
            {
                return;
            }
            if (setCheck1 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel3.Text = nam1.ToString();
                        namLabel3.Image = null;
                        break;
                    case 1:
                        namLabel3.Text = "";
                        DrawDigitalNamber(nam1);
                        namLabel3.Image = digitPictureBox.Image;
                        d3 = (nam1.ToString());
                        break;
                    case 2:
                        namLabel3.Image = null;
                        namLabel3.Text = ChangeKanji(nam1);
                        break;
                }

                setPlace3 = 1;
            }
            if (setCheck2 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel3.Text = nam2.ToString();
                        namLabel3.Image = null;
                        break;
                    case 1:
                        namLabel3.Text = "";
                        DrawDigitalNamber(nam2);
                        namLabel3.Image = digitPictureBox.Image;
                        d3 = (nam2.ToString());
                        break;
                    case 2:
                        namLabel3.Image = null;
                        namLabel3.Text = ChangeKanji(nam2);
                        break;
                }

                setPlace3 = 2;
            }
            if (setCheck3 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel3.Text = nam3.ToString();
                        namLabel3.Image = null;
                        break;
                    case 1:
                        namLabel3.Text = "";
                        DrawDigitalNamber(nam3);
                        namLabel3.Image = digitPictureBox.Image;
                        d3 = (nam3.ToString());
                        break;
                    case 2:
                        namLabel3.Image = null;
                        namLabel3.Text = ChangeKanji(nam3);
                        break;
                }

                setPlace3 = 3;
            }
            if (setCheck4 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel3.Text = nam4.ToString();
                        namLabel3.Image = null;
                        break;
                    case 1:
                        namLabel3.Text = "";
                        DrawDigitalNamber(nam4);
                        namLabel3.Image = digitPictureBox.Image;
                        d3 = (nam4.ToString());
                        break;
                    case 2:
                        namLabel3.Image = null;
                        namLabel3.Text = ChangeKanji(nam4);
                        break;
                }

                setPlace3 = 4;
            }
            // Slots 3 and 4 also take the first result, coded 5. A pick of the second result
            // matches no branch, so the slot is left unchanged.
            if (setAnsCheck1 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel3.Text = answer1.ToString();
                        namLabel3.Image = null;
                        break;
                    case 1:
                        namLabel3.Text = "";
                        DrawDigitalNamber(answer1);
                        namLabel3.Image = digitPictureBox.Image;
                        d3 = (answer1.ToString());
                        break;
                    case 2:
                        namLabel3.Image = null;
                        namLabel3.Text = ChangeKanji(answer1);
                        break;
                }

                setPlace3 = 5;
            }

            SetUndo();
            selected = false;
        }

        //------- 数字入力欄(4)クリック -------
        private void NamLabel4_Click(object sender, EventArgs e)
        {
            // Same flow as NamLabel3_Click, filling slot 4, d4 and setPlace4.
            if (selected == false)
            {
                return;
            }
            if (setCheck1 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel4.Text = nam1.ToString();
                        namLabel4.Image = null;
                        break;
                    case 1:
                        namLabel4.Text = "";
                        DrawDigitalNamber(nam1);
                        namLabel4.Image = digitPictureBox.Image;
                        d4 = (nam1.ToString());
                        break;
                    case 2:
                        namLabel4.Image = null;
                        namLabel4.Text = ChangeKanji(nam1);
                        break;
                }

                setPlace4 = 1;
            }
            if (setCheck2 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel4.Text = nam2.ToString();
                        namLabel4.Image = null;
                        break;
                    case 1:
                        namLabel4.Text = "";
                        DrawDigitalNamber(nam2);
                        namLabel4.Image = digitPictureBox.Image;
                        d4 = (nam2.ToString());
                        break;
                    case 2:
                        namLabel4.Image = null;
                        namLabel4.Text = ChangeKanji(nam2);
                        break;
                }

                setPlace4 = 2;
            }
            if (setCheck3 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel4.Text = nam3.ToString();
                        namLabel4.Image = null;
                        break;
                    case 1:
                        namLabel4.Text = "";
                        DrawDigitalNamber(nam3);
                        namLabel4.Image = digitPictureBox.Image;
                        d4 = (nam3.ToString());
                        break;
                    case 2:
                        namLabel4.Image = null;
                        namLabel4.Text = ChangeKanji(nam3);
                        break;
                }

                setPlace4 = 3;
            }
            if (setCheck4 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel4.Text = nam4.ToString();
                        namLabel4.Image = null;
                        break;
                    case 1:
                        namLabel4.Text = "";
                        DrawDigitalNamber(nam4);
                        namLabel4.Image = digitPictureBox.Image;
                        d4 = (nam4.ToString());
                        break;
                    case 2:
                        namLabel4.Image = null;
                        namLabel4.Text = ChangeKanji(nam4);
                        break;
                }

                setPlace4 = 4;
            }
            // The first result can go here as well, coded 5, with its current answer1 value.
            if (setAnsCheck1 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel4.Text = answer1.ToString();
                        namLabel4.Image = null;
                        break;
                    case 1:
                        namLabel4.Text = "";
                        DrawDigitalNamber(answer1);
                        namLabel4.Image = digitPictureBox.Image;
                        d4 = (answer1.ToString());
                        break;
                    case 2:
                        namLabel4.Image = null;
                        namLabel4.Text = ChangeKanji(answer1);
                        break;
                }

                setPlace4 = 5;
            }

            SetUndo();
            selected = false;
        }

        //------- 数字入力欄(5)クリック -------
        private void NamLabel5_Click(object sender, EventArgs e)
        {
            // Same flow as the other slots, filling slot 5, d5 and setPlace5. This slot accepts
            // all six sources.
            if (selected == false)
            {
                return;
            }
            if (setCheck1 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel5.Text = nam1.ToString();
                        namLabel5.Image = null;
                        break;
                    case 1:
                        namLabel5.Text = "";
                        DrawDigitalNamber(nam1);
                        namLabel5.Image = digitPictureBox.Image;
                        d5 = (nam1.ToString());
                        break;
                    case 2:
                        namLabel5.Image = null;
                        namLabel5.Text = ChangeKanji(nam1);
                        break;
                }

                setPlace5 = 1;
            }
            if (setCheck2 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel5.Text = nam2.ToString();
                        namLabel5.Image = null;
                        break;
                    case 1:
                        namLabel5.Text = "";
                        DrawDigitalNamber(nam2);
                        namLabel5.Image = digitPictureBox.Image;
                        d5 = (nam2.ToString());
                        break;
                    case 2:
                        namLabel5.Image = null;
                        namLabel5.Text = ChangeKanji(nam2);
                        break;
                }

                setPlace5 = 2;
            }
            if (setCheck3 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel5.Text = nam3.ToString();
                        namLabel5.Image = null;
                        break;
                    case 1:
                        namLabel5.Text = "";
                        DrawDigitalNamber(nam3);
                        namLabel5.Image = digitPictureBox.Image;
                        d5 = (nam3.ToString());
                        break;
                    case 2:
                        namLabel5.Image = null;
                        namLabel5.Text = ChangeKanji(nam3);
                        break;
                }

                setPlace5 = 3;
            }
            if (setCheck4 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel5.Text = nam4.ToString();
                        namLabel5.Image = null;
                        break;
                    case 1:
                        namLabel5.Text = "";
                        DrawDigitalNamber(nam4);
                        namLabel5.Image = digitPictureBox.Image;
                        d5 = (nam4.ToString());
                        break;
                    case 2:
                        namLabel5.Image = null;
                        namLabel5.Text = ChangeKanji(nam4);
                        break;
                }

                setPlace5 = 4;
            }
            if (setAnsCheck1 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel5.Text = answer1.ToString();
                        namLabel5.Image = null;
                        break;
                    case 1:
                        namLabel5.Text = "";
                        DrawDigitalNamber(answer1);
                        namLabel5.Image = digitPictureBox.Image;
                        d5 = (answer1.ToString());
                        break;
                    case 2:
                        namLabel5.Image = null;
                        namLabel5.Text = ChangeKanji(answer1);
                        break;
                }

                setPlace5 = 5;
            }
            // The second result is accepted only by slots 5 and 6, coded 6.
            if (setAnsCheck2 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel5.Text = answer2.ToString();
                        namLabel5.Image = null;
                        break;
                    case 1:
                        namLabel5.Text = "";
                        DrawDigitalNamber(answer2);
                        namLabel5.Image = digitPictureBox.Image;
                        d5 = (answer2.ToString());
                        break;
                    case 2:
                        namLabel5.Image = null;
                        namLabel5.Text = ChangeKanji(answer2);
                        break;
                }

                setPlace5 = 6;
            }

            SetUndo();
            selected = false;
        }

        //------- 数字入力欄(6)クリック -------
        private void NamLabel6_Click(object sender, EventArgs e)
        {
            // Same flow as NamLabel5_Click, filling slot 6, d6 and setPlace6.
            if (selected == false)
            {
                return;
            }
            if (setCheck1 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel6.Text = nam1.ToString();
                        namLabel6.Image = null;
                        break;
                    case 1:
                        namLabel6.Text = "";
                        DrawDigitalNamber(nam1);
                        namLabel6.Image = digitPictureBox.Image;
                        d6 = (nam1.ToString());
                        break;
                    case 2:
                        namLabel6.Image = null;
                        namLabel6.Text = ChangeKanji(nam1);
                        break;
                }

                setPlace6 = 1;
            }
            if (setCheck2 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel6.Text = nam2.ToString();
                        namLabel6.Image = null;
                        break;
                    case 1:
                        namLabel6.Text = "";
                        DrawDigitalNamber(nam2);
                        namLabel6.Image = digitPictureBox.Image;
                        d6 = (nam2.ToString());
                        break;
                    case 2:
                        namLabel6.Image = null;
                        namLabel6.Text = ChangeKanji(nam2);
                        break;
                }

                setPlace6 = 2;
            }
            if (setCheck3 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel6.Text = nam3.ToString();
                        namLabel6.Image = null;
                        break;
                    case 1:
                        namLabel6.Text = "";
                        DrawDigitalNamber(nam3);
                        namLabel6.Image = digitPictureBox.Image;
                        d6 = (nam3.ToString());
                        break;
                    case 2:
                        namLabel6.Image = null;
                        namLabel6.Text = ChangeKanji(nam3);
                        break;
                }

                setPlace6 = 3;
            }
            if (setCheck4 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel6.Text = nam4.ToString();
                        namLabel6.Image = null;
                        break;
                    case 1:
                        namLabel6.Text = "";
                        DrawDigitalNamber(nam4);
                        namLabel6.Image = digitPictureBox.Image;
                        d6 = (nam4.ToString());
                        break;
                    case 2:
                        namLabel6.Image = null;
                        namLabel6.Text = ChangeKanji(nam4);
                        break;
                }

                setPlace6 = 4;
            }
            if (setAnsCheck1 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel6.Text = answer1.ToString();
                        namLabel6.Image = null;
                        break;
                    case 1:
                        namLabel6.Text = "";
                        DrawDigitalNamber(answer1);
                        namLabel6.Image = digitPictureBox.Image;
                        d6 = (answer1.ToString());
                        break;
                    case 2:
                        namLabel6.Image = null;
                        namLabel6.Text = ChangeKanji(answer1);
                        break;
                }

                setPlace6 = 5;
            }
            // Second result in slot 6, coded 6, read from answer2 as it is now.
            if (setAnsCheck2 == true)
            {
                switch (fontType)
                {
                    case 0:
                        namLabel6.Text = answer2.ToString();
                        namLabel6.Image = null;
                        break;
                    case 1:
                        namLabel6.Text = "";
                        DrawDigitalNamber(answer2);
                        namLabel6.Image = digitPictureBox.Image;
                        d6 = (answer2.ToString());
                        break;
                    case 2:
                        namLabel6.Image = null;
                        namLabel6.Text = ChangeKanji(answer2);
                        break;
                }

                setPlace6 = 6;
            }

            SetUndo();
            selected = false;
        }

        //------ 戻すメソッド ------
        public void SetUndo()
        {
            // Rebuilds the used marks from scratch. Every source panel and face goes to gray,
            // which also drops any pending highlight. Then each non-zero setPlace code turns its
            // source's panel red and face transparent. The transparent face is what the source
            // click handlers and selectReset test; code 0 matches no case and marks nothing.
            panel1.BackColor = System.Drawing.Color.DarkSlateGray;
            panel2.BackColor = System.Drawing.Color.DarkSlateGray;
            panel3.BackColor = System.Drawing.Color.DarkSlateGray;
            panel4.BackColor = System.Drawing.Color.DarkSlateGray;
            panel6.BackColor = System.Drawing.Color.DarkSlateGray;
            panel7.BackColor = System.Drawing.Color.DarkSlateGray;
            rndNo1.BackColor = System.Drawing.Color.DarkSlateGray;
            rndNo2.BackColor = System.Drawing.Color.DarkSlateGray;
            rndNo3.BackColor = System.Drawing.Color.DarkSlateGray;
            rndNo4.BackColor = System.Drawing.Color.DarkSlateGray;
            answerLabel1.BackColor = System.Drawing.Color.DarkSlateGray;
            answerLabel2.BackColor = System.Drawing.Color.DarkSlateGray;

            // Codes decode as in the ＝ handlers: 1 to 4 are rndNo1 to rndNo4 with panel1 to
            // panel4, 5 is answerLabel1 with panel6, and 6 is answerLabel2 with panel7. The six
            // switches below repeat this for each slot.
            switch (setPlace1)
            {
                case 1:
                    panel1.BackColor = System.Drawing.Color.Red;
                    rndNo1.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 2:
                    panel2.BackColor = System.Drawing.Color.Red;
                    rndNo2.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 3:
                    panel3.BackColor = System.Drawing.Color.Red;
                    rndNo3.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 4:
                    panel4.BackColor = System.Drawing.Color.Red;
                    rndNo4.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 5:
                    panel6.BackColor = System.Drawing.Color.Red;
                    answerLabel1.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 6:
                    panel7.BackColor = System.Drawing.Color.Red;
                    answerLabel2.BackColor = System.Drawing.Color.Transparent;
                    break;
            }

            switch (setPlace2)
            {
                case 1:
                    panel1.BackColor = System.Drawing.Color.Red;
                    rndNo1.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 2:
                    panel2.BackColor = System.Drawing.Color.Red;
                    rndNo2.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 3:
                    panel3.BackColor = System.Drawing.Color.Red;
                    rndNo3.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 4:
                    panel4.BackColor = System.Drawing.Color.Red;
                    rndNo4.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 5:
                    panel6.BackColor = System.Drawing.Color.Red;
                    answerLabel1.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 6:
                    panel7.BackColor = System.Drawing.Color.Red;
                    answerLabel2.BackColor = System.Drawing.Color.Transparent;
                    break;
            }

            switch (setPlace3)
            {
                case 1:
                    panel1.BackColor = System.Drawing.Color.Red;
                    rndNo1.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 2:
                    panel2.BackColor = System.Drawing.Color.Red;
                    rndNo2.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 3:
                    panel3.BackColor = System.Drawing.Color.Red;
                    rndNo3.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 4:
                    panel4.BackColor = System.Drawing.Color.Red;
                    rndNo4.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 5:
                    panel6.BackColor = System.Drawing.Color.Red;
                    answerLabel1.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 6:
                    panel7.BackColor = System.Drawing.Color.Red;
                    answerLabel2.BackColor = System.Drawing.Color.Transparent;
                    break;
            }

            switch (setPlace4)
            {
                case 1:
                    panel1.BackColor = System.Drawing.Color.Red;
                    rndNo1.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 2:
                    panel2.BackColor = System.Drawing.Color.Red;
                    rndNo2.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 3:
                    panel3.BackColor = System.Drawing.Color.Red;
                    rndNo3.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 4:
                    panel4.BackColor = System.Drawing.Color.Red;
                    rndNo4.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 5:
                    panel6.BackColor = System.Drawing.Color.Red;
                    answerLabel1.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 6:
                    panel7.BackColor = System.Drawing.Color.Red;
                    answerLabel2.BackColor = System.Drawing.Color.Transparent;
                    break;
            }

            switch (setPlace5)
            {
                case 1:
                    panel1.BackColor = System.Drawing.Color.Red;
                    rndNo1.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 2:
                    panel2.BackColor = System.Drawing.Color.Red;
                    rndNo2.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 3:
                    panel3.BackColor = System.Drawing.Color.Red;
                    rndNo3.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 4:
                    panel4.BackColor = System.Drawing.Color.Red;
                    rndNo4.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 5:
                    panel6.BackColor = System.Drawing.Color.Red;
                    answerLabel1.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 6:
                    panel7.BackColor = System.Drawing.Color.Red;
                    answerLabel2.BackColor = System.Drawing.Color.Transparent;
                    break;
            }

            switch (setPlace6)
            {
                case 1:
                    panel1.BackColor = System.Drawing.Color.Red;
                    rndNo1.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 2:
                    panel2.BackColor = System.Drawing.Color.Red;
                    rndNo2.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 3:
                    panel3.BackColor = System.Drawing.Color.Red;
                    rndNo3.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 4:
                    panel4.BackColor = System.Drawing.Color.Red;
                    rndNo4.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 5:
                    panel6.BackColor = System.Drawing.Color.Red;
                    answerLabel1.BackColor = System.Drawing.Color.Transparent;
                    break;
                case 6:
                    panel7.BackColor = System.Drawing.Color.Red;
                    answerLabel2.BackColor = System.Drawing.Color.Transparent;
                    break;
            }
        }

        //------ 手動設定OKボタンクリック ------
        private void OKButton_Click(object sender, EventArgs e)
        {
            // Applies the spinner values when handCheckBox is checked. When unchecked, it deals
            // random numbers just like the 数字設定 button.
            InitializeObject();
        }

        //------ リッチ形式でテキスト保存 ------
        public void SaveRichTxt()
        {
            // The suggested file name is the four source texts joined, for example 1234.rtf in
            // plain mode or 一二三四.rtf in kanji mode. The same joined text opens the content.
            string fName = rndNo1.Text + rndNo2.Text + rndNo3.Text + rndNo4.Text + ".rtf";
            saveFileDialog.FileName = fName;
            string saveString = rndNo1.Text + rndNo2.Text + rndNo3.Text + rndNo4.Text + "\r\n";
            // Operators are turned into text from the spinner indices through SetOperat, not read
            // from the spinner text.
            string operatString1 = SetOperat(operatDomainUpDown1.SelectedIndex);
            string operatString2 = SetOperat(operatDomainUpDown2.SelectedIndex);
            string operatString3 = SetOperat(operatDomainUpDown3.SelectedIndex);

            // Plain and kanji modes read the labels, so lines look like 3＋7=10 or 三＋七=十. Empty
            // slots and results contribute empty parts.
            if (fontType == 0 || fontType == 2)
            {
                saveString = saveString +
                    namLabel1.Text + operatString1 + namLabel2.Text + "=" + answerLabel1.Text + "\r\n" +
                    namLabel3.Text + operatString2 + namLabel4.Text + "=" + answerLabel2.Text + "\r\n" +
                    namLabel5.Text + operatString3 + namLabel6.Text + "=" + answerLabel3.Text + "\r\n";
            }

            // Digital labels have empty text, so this mode rebuilds the name and content from nam1
            // to nam4, d1 to d6 and the stored answers. An answer not yet computed is written as
            // 0.
            if (fontType == 1)
            {
                fName = nam1.ToString() + nam2.ToString() + nam3.ToString() + nam4.ToString() + ".rtf";
                saveFileDialog.FileName = fName;
                saveString =
                    nam1.ToString() + nam2.ToString() + nam3.ToString() + nam4.ToString() + "\r\n" +
                    d1 + operatString1 + d2 + "=" + answer1.ToString() + "\r\n" +
                    d3 + operatString2 + d4 + "=" + answer2.ToString() + "\r\n" +
                    d5 + operatString3 + d6 + "=" + answer3.ToString() + "\r\n";
            }

            // The preview uses the font and colour last chosen in the font dialog.
            // A copy, because Mono's FontDialog disposes a Font it handed out once another is chosen.
            richTextBox.Font = new System.Drawing.Font(fontDialog.Font, fontDialog.Font.Style);
            // The colour is the one last picked in the font dialog, or the dialog's default before
            // any pick.
            richTextBox.ForeColor = fontDialog.Color;
            // Setting Text replaces the box's contents, discarding edits from an earlier preview.
            richTextBox.Text = saveString;

            // The panel stays open for editing; nothing is written until ConfirmButton_Click saves
            // its contents.
            richPanel.Visible = true;

        }

        //------ テキスト形式でテキスト保存 ------
        public void SaveTxt()
        {
            // Builds the same content as SaveRichTxt under a .txt name, but writes it straight to
            // disk after the file dialog instead of opening the edit panel.
            string fName = rndNo1.Text + rndNo2.Text + rndNo3.Text + rndNo4.Text + ".txt";
            saveFileDialog.FileName = fName;
            string saveString = rndNo1.Text + rndNo2.Text + rndNo3.Text + rndNo4.Text + "\r\n";
            string operatString1 = SetOperat(operatDomainUpDown1.SelectedIndex);
            string operatString2 = SetOperat(operatDomainUpDown2.SelectedIndex);
            string operatString3 = SetOperat(operatDomainUpDown3.SelectedIndex);

            if (fontType == 0 || fontType == 2)
            {
                saveString = saveString +
                    namLabel1.Text + operatString1 + namLabel2.Text + "=" + answerLabel1.Text + "\r\n" +
                    namLabel3.Text + operatString2 + namLabel4.Text + "=" + answerLabel2.Text + "\r\n" +
                    namLabel5.Text + operatString3 + namLabel6.Text + "=" + answerLabel3.Text + "\r\n";
            }

            if (fontType == 1)
            {
                fName = nam1.ToString() + nam2.ToString() + nam3.ToString() + nam4.ToString() +  ".txt";
                saveFileDialog.FileName = fName;
                saveString =
                    nam1.ToString() + nam2.ToString() + nam3.ToString() + nam4.ToString() + "\r\n" +
                    d1 + operatString1 + d2 + "=" + answer1.ToString() + "\r\n" +
                    d3 + operatString2 + d4 + "=" + answer2.ToString() + "\r\n" +
                    d5 + operatString3 + d6 + "=" + answer3.ToString() + "\r\n";
            }

            // The rich text box receives the text too, replacing anything left in it from an
            // earlier preview.
            richTextBox.Font = new System.Drawing.Font(fontDialog.Font, fontDialog.Font.Style);
            richTextBox.ForeColor = fontDialog.Color;
            richTextBox.Text = saveString;

            // txtファイル保存
            saveFileDialog.Filter = "計算式|*.txt";
            // The filter was just switched to *.txt, and ConfirmButton_Click sets *.rtf, because
            // both share one dialog. Cancelling writes nothing.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            fName = saveFileDialog.FileName;
            // File.WriteAllText overwrites an existing file and writes UTF-8 without a byte order
            // mark, so the full-width operators and kanji are kept.
            System.IO.File.WriteAllText(fName, saveString);

        }

        //------ 演算子を文字列に変換そしてリターン ------
        public string SetOperat(int selectValue)
        {
            // Index 2 yields × here while the spinner shows ✕, so saved files use ×. Any other
            // index, such as -1, falls back to ＋.
            String operatNam = "＋";
            switch (selectValue)
            {
                case 0:
                    operatNam = "＋";
                    break;
                case 1:
                    operatNam = "－";
                    break;
                case 2:
                    operatNam = "×";
                    break;
                case 3:
                    operatNam = "÷";
                    break;
            }
            return operatNam;
        }

        //------ 数式保存クリック ------
        private void SaveDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves plain text directly, through the file dialog.
            SaveTxt();
        }

        //------ 数式保存リッチ形式クリック ------
        private void RichToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the editable preview; the RTF file is written later by ConfirmButton_Click.
            SaveRichTxt();
        }

        //------ アプリ終了クリック ------
        private void EndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit still raises FormClosing, whose handler closes the mutex a second
            // time; a repeated Close has no further effect.
            mutex.Close();
            Application.Exit();
        }

        //------ アプリロード時 ------
        private void Form1_Load(object sender, EventArgs e)
        {
            // The named mutex is shared by every process that opens the same name. WaitOne(0)
            // tries to take it without waiting and fails while another running copy holds it, in
            // which case this form closes.
            mutex = new Mutex(false, "TenMake");
            if (!mutex.WaitOne(0, false))
            {
                Close();
            }
        }

        //------ バージョン情報クリック ------
        private void VersionInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new AboutBox is created on each click and shown modally.
            AboutBox about = new AboutBox();
            about.ShowDialog();
        }

        //------ アプリ終了時 ------
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes this process's handle to the named mutex as the form closes.
            mutex.Close();
        }

        //------ 説明書メニュークリック ------
        private void ManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The relative file name is resolved against the process's current working directory.
            System.Diagnostics.Process.Start(@"メイクテン取説.pdf");
        }

        #region デジタル数字イメージ作成メソッド
        /// <summary>
        /// Draws namber as seven-segment digits into a new bitmap and leaves it in the hidden
        /// digitPictureBox.Image, where callers pick it up at once. 0 to 9 use a 50 by 88 bitmap
        /// with one digit. Larger values use 108 by 86, with the tens digit at x 0 and the units
        /// digit at x 55; for example, 24 draws 2 and then 4. A new bitmap is made on every call,
        /// so labels filled earlier keep their own images.
        /// </summary>
        public void DrawDigitalNamber(int namber)
        {
            System.Drawing.Bitmap bitmap;
            int workNamber = namber;
            int p1 = 0;
            bitmap = new System.Drawing.Bitmap(50, 88);
            System.Drawing.Graphics g;
            // gオブジェクトを作成する
            g = System.Drawing.Graphics.FromImage(bitmap);

            // 滑らかに描く
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // This assignment replaces the previous one, so AntiAlias is the mode in effect for
            // the single-digit drawing.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;


            // Each array lists the seven segments in DrawEight's order: top, upper right, lower
            // right, bottom, lower left, upper left, middle. For example, num1 lights only the two
            // right segments and num8 lights all seven.
            bool[] num = { true, true, true, true, true, true, false };
            bool[] num1 = { false, true, true, false, false, false, false };
            bool[] num2 = { true, true, false, true, true, false, true };
            bool[] num3 = { true, true, true, true, false, false, true };
            bool[] num4 = { false, true, true, false, false, true, true };
            bool[] num5 = { true, false, true, true, false, true, true };
            bool[] num6= { true, false, true, true, true, true, true };
            bool[] num7 = { true, true, true, false, false, false, false };
            bool[] num8 = { true, true, true, true, true, true, true };
            bool[] num9 = { true, true, true, true, false, true, true };
            // Starts as the 0 pattern; the switch replaces it for the digit being drawn.
            bool[] namberNum = { true, true, true, true, true, true, false };

            // One digit cell is 50 wide and 86 high, starting at the bitmap's origin.
            System.Drawing.RectangleF recRect = new System.Drawing.RectangleF(0, 0, 50, 86);
            if (namber < 10)
            {
                switch (namber)
                {
                    case 0:
                        namberNum = num;
                        break;
                    case 1:
                        namberNum = num1;
                        break;
                    case 2:
                        namberNum = num2;
                        break;
                    case 3:
                        namberNum = num3;
                        break;
                    case 4:
                        namberNum = num4;
                        break;
                    case 5:
                        namberNum = num5;
                        break;
                    case 6:
                        namberNum = num6;
                        break;
                    case 7:
                        namberNum = num7;
                        break;
                    case 8:
                        namberNum = num8;
                        break;
                    case 9:
                        namberNum = num9;
                        break;
                }

                DrawEight(g, recRect, namberNum);
            }
            else
            {
                // Splits the value into tens and units; for example, 36 gives 3 and 6. The
                // single-digit bitmap and its Graphics are disposed and replaced by a wider pair.
                workNamber = namber / 10;
                p1 = namber % 10;
                g.Dispose();
                bitmap.Dispose();
                bitmap = new System.Drawing.Bitmap(108, 86);
                g = System.Drawing.Graphics.FromImage(bitmap);

                switch (workNamber)
                {
                    case 0:
                        namberNum = num;
                        break;
                    case 1:
                        namberNum = num1;
                        break;
                    case 2:
                        namberNum = num2;
                        break;
                    case 3:
                        namberNum = num3;
                        break;
                    case 4:
                        namberNum = num4;
                        break;
                    case 5:
                        namberNum = num5;
                        break;
                    case 6:
                        namberNum = num6;
                        break;
                    case 7:
                        namberNum = num7;
                        break;
                    case 8:
                        namberNum = num8;
                        break;
                    case 9:
                        namberNum = num9;
                        break;
                }

                DrawEight(g, recRect, namberNum);

                switch (p1)
                {
                    case 0:
                        namberNum = num;
                        break;
                    case 1:
                        namberNum = num1;
                        break;
                    case 2:
                        namberNum = num2;
                        break;
                    case 3:
                        namberNum = num3;
                        break;
                    case 4:
                        namberNum = num4;
                        break;
                    case 5:
                        namberNum = num5;
                        break;
                    case 6:
                        namberNum = num6;
                        break;
                    case 7:
                        namberNum = num7;
                        break;
                    case 8:
                        namberNum = num8;
                        break;
                    case 9:
                        namberNum = num9;
                        break;
                }

                // The units cell starts at x 55, leaving a 5-pixel gap after the 50-wide tens
                // cell.
                recRect = new System.Drawing.RectangleF(55, 0, 50, 86);
                DrawEight(g, recRect, namberNum);
            }
            // The bitmap is handed to the picture box and not disposed here; only the Graphics is
            // released.
            digitPictureBox.Image = bitmap;
            g.Dispose();
        }

        /// <summary>
        /// Draws one seven-segment digit inside rc. Each lit segment is filled in the current text
        /// colour, and every segment, lit or not, gets a thin dim-gray outline, so unlit segments
        /// stay faintly visible.
        /// </summary>
        public void DrawEight(System.Drawing.Graphics g, System.Drawing.RectangleF rc, bool[] digit)
        {
            // バランスをとる
            float thickness = rc.Width * 0.18F;
            // For the 50 by 86 cell, thickness is 9, workW is 32, and workH is (86 − 27) / 2 =
            // 29.5. The top, middle and bottom bars therefore start at y 0, 38.5 and 77, with
            // 29.5-high vertical segments between them.
            float workW = rc.Width - 2 * thickness;
            float workH = (rc.Height - 3 * thickness) / 2;

            // プロパティの値
            System.Drawing.Brush brush = new System.Drawing.SolidBrush(namLabel1.ForeColor);
            // The brush colour comes from namLabel1.ForeColor, which Reset sets to the same colour
            // as every other number label.
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.DimGray,0.5f);

            // Segment 0 is the top bar; the blocks below handle indices 1 to 6 in the order the
            // pattern arrays use.
            if (digit[0])
            {
                g.FillPath(brush, CreateHorizontalSegment(rc.X + thickness, rc.Y, workW, thickness));
            }
            g.DrawPath(pen, CreateHorizontalSegment(rc.X + thickness, rc.Y, workW, thickness));
            if (digit[1] == true)
            {
                g.FillPath(brush, CreateVerticalSegment(rc.Right - thickness, rc.Y + thickness, thickness, workH));
            }
            g.DrawPath(pen, CreateVerticalSegment(rc.Right - thickness, rc.Y + thickness, thickness, workH));
            if (digit[2] == true)
            {
                g.FillPath(brush, CreateVerticalSegment(
                    rc.Right - thickness, rc.Y + 2 * thickness + workH, thickness, workH
                ));
            }
            g.DrawPath(pen, CreateVerticalSegment(
                rc.Right - thickness, rc.Y + 2 * thickness + workH, thickness, workH
            ));
            if (digit[3] == true)
            {
                g.FillPath(brush, CreateHorizontalSegment(rc.X + thickness, rc.Bottom - thickness, workW, thickness));
            }
            g.DrawPath(pen, CreateHorizontalSegment(rc.X + thickness, rc.Bottom - thickness, workW, thickness));
            if (digit[4] == true)
            {
                g.FillPath(brush, CreateVerticalSegment(rc.X, rc.Y + 2 * thickness + workH, thickness, workH));
            }
            g.DrawPath(pen, CreateVerticalSegment(rc.X, rc.Y + 2 * thickness + workH, thickness, workH));

            if (digit[5] == true)
            {
                g.FillPath(brush, CreateVerticalSegment(rc.X, rc.Y + thickness, thickness, workH));
            }
            g.DrawPath(pen, CreateVerticalSegment(rc.X, rc.Y + thickness, thickness, workH));

            if (digit[6] == true)
            {
                g.FillPath(brush, CreateHorizontalSegment(
                    rc.X + thickness, rc.Y + thickness + workH, workW, thickness
                ));
            }
            g.DrawPath(pen, CreateHorizontalSegment(
                rc.X + thickness, rc.Y + thickness + workH, workW, thickness
            ));
            // The brush and pen are made per digit and released here.
            brush.Dispose();
            pen.Dispose();
        }

        /// <summary>
        /// Returns a six-point bar with pointed ends: the flat top and bottom edges are inset by
        /// half the thickness, and the tips sit at mid-height. For example, x 9, width 32 and
        /// thickness 9 give flat edges from 13.5 to 36.5 and tips at 9 and 41.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath CreateHorizontalSegment(
            float x, float y, float width, float thickness)
        {
            float shiftX = thickness / 2;
            System.Drawing.Drawing2D.GraphicsPath path =
                 new System.Drawing.Drawing2D.GraphicsPath();
            path.AddPolygon(new System.Drawing.PointF[] {
                new System.Drawing.PointF(x + shiftX, y),
                new System.Drawing.PointF(x + width - shiftX, y),
                new System.Drawing.PointF(x + width, y + shiftX),
                new System.Drawing.PointF(x +width - shiftX, y + thickness),
                new System.Drawing.PointF(x + shiftX, y + thickness),
                new System.Drawing.PointF(x,y + shiftX),
            }
            );
            return path;
        }

        /// <summary>
        /// The same shape stood upright: the left and right sides are shortened by half the
        /// thickness at each end, with tips at the horizontal middle of the top and bottom.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath CreateVerticalSegment(
             float x, float y, float thickness, float height)
        {
            float shiftY = thickness / 2;
            System.Drawing.Drawing2D.GraphicsPath path =
              new System.Drawing.Drawing2D.GraphicsPath();
            path.AddPolygon(new System.Drawing.PointF[] {
                new System.Drawing.PointF(x, y + shiftY),
                new System.Drawing.PointF(x + shiftY, y),
                new System.Drawing.PointF(x + thickness, y + shiftY),
                new System.Drawing.PointF(x +thickness, y + height - shiftY),
                new System.Drawing.PointF(x + shiftY, y + height),
                new System.Drawing.PointF(x,y + height - shiftY),
            }
            );
            return path;
        }
        #endregion

        #region 漢字数字作成メソッド
        /// <summary>
        /// Turns namber into kanji. 0 to 9 become single characters and 10 becomes 十. Larger values
        /// join a tens character to a units character, where tens 1 is written 十 and units 0 is
        /// written 十. For example, 12 gives 十二, 30 gives 三十, and 24 gives 二四.
        /// </summary>
        public String ChangeKanji(int namber)
        {
            String p1Num = "";
            String nu10Char = "";
            String nuChar = "";


            if (namber < 10)
            {
                switch (namber)
                {
                    case 0:
                        p1Num = "零";
                        break;
                    case 1:
                        p1Num = "一";
                        break;
                    case 2:
                        p1Num = "二";
                        break;
                    case 3:
                        p1Num = "三";
                        break;
                    case 4:
                        p1Num =  "四";
                        break;
                    case 5:
                        p1Num = "五";
                        break;
                    case 6:
                        p1Num = "六";
                        break;
                    case 7:
                        p1Num = "七";
                        break;
                    case 8:
                        p1Num = "八";
                        break;
                    case 9:
                        p1Num = "九";
                        break;
                }
            }
            else
            {
                // Tens and units digits; for example, 48 gives 4 and 8, written 四八.
                int n1 = namber / 10;
                int n2 = namber % 10;

                switch (n1)
                {
                    case 0:
                        nu10Char = "零";
                        break;
                    case 1:
                        nu10Char = "十";
                        break;
                    case 2:
                        nu10Char = "二";
                        break;
                    case 3:
                        nu10Char = "三";
                        break;
                    case 4:
                        nu10Char = "四";
                        break;
                    case 5:
                        nu10Char = "五";
                        break;
                    case 6:
                        nu10Char = "六";
                        break;
                    case 7:
                        nu10Char = "七";
                        break;
                    case 8:
                        nu10Char = "八";
                        break;
                    case 9:
                        nu10Char = "九";
                        break;
                }
                switch (n2)
                {
                    case 0:
                        nuChar = "十";
                        break;
                    case 1:
                        nuChar = "一";
                        break;
                    case 2:
                        nuChar = "二";
                        break;
                    case 3:
                        nuChar = "三";
                        break;
                    case 4:
                        nuChar = "四";
                        break;
                    case 5:
                        nuChar = "五";
                        break;
                    case 6:
                        nuChar = "六";
                        break;
                    case 7:
                        nuChar = "七";
                        break;
                    case 8:
                        nuChar = "八";
                        break;
                    case 9:
                        nuChar = "九";
                        break;
                }

                // 10 is handled on its own because the general rule would join 十 for tens 1 with 十
                // for units 0 into 十十.
                if (namber == 10)
                {
                    p1Num = "十";
                }
                else
                {
                    p1Num = nu10Char + nuChar;
                }
                
            }

            return p1Num;
        }
        #endregion

        //------ 文字色変更 ------
        private void FontColorToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A colour change runs InitializeObject, so besides recolouring through Reset it
            // starts a new game and, in random mode, deals new numbers.
            InitializeObject();
        }

        //------ アナログ文字クリック ------
        private void アナログToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clicking the already checked entry skips the switch but still starts a new game.
            // Otherwise the three check marks are made exclusive and fontType is set to match,
            // which the slot, ＝ and save handlers rely on.
            if (アナログToolStripMenuItem.Checked == false)
            {
                アナログToolStripMenuItem.Checked = true;
                デジタルToolStripMenuItem.Checked = false;
                漢字ToolStripMenuItem.Checked = false;
                fontType = 0;
                SetFont(fontType);
            }
            InitializeObject();
        }

        //------ デジタル文字クリック ------
        private void デジタルToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the plain entry, selecting digital mode, fontType 1.
            if (デジタルToolStripMenuItem.Checked == false)
            {
                アナログToolStripMenuItem.Checked = false;
                デジタルToolStripMenuItem.Checked = true;
                漢字ToolStripMenuItem.Checked = false;
                fontType = 1;
                SetFont(fontType);
            }
            InitializeObject();
        }

        //------ 漢字文字クリック ------
        private void 漢字ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the plain entry, selecting kanji mode, fontType 2.
            if (漢字ToolStripMenuItem.Checked == false)
            {
                アナログToolStripMenuItem.Checked = false;
                デジタルToolStripMenuItem.Checked = false;
                漢字ToolStripMenuItem.Checked = true;
                fontType = 2;
                SetFont(fontType);
            }
            InitializeObject();
        }

        //------ フォントタイプ変更メソッド ------
        void SetFont(int fontType)
        {
            // Plain and digital modes both use the 72-point font of the hidden standardLabel,
            // while kanji mode uses the 36-point font of the hidden kanjiLabel. Those two labels
            // serve here only as holders of the fonts, and all thirteen number labels share the
            // same Font object.
            switch (fontType)
            {
                case 0:
                    rndNo1.Font = standardLabel.Font;
                    rndNo2.Font = standardLabel.Font;
                    rndNo3.Font = standardLabel.Font;
                    rndNo4.Font = standardLabel.Font;
                    namLabel1.Font = standardLabel.Font;
                    namLabel2.Font = standardLabel.Font;
                    namLabel3.Font = standardLabel.Font;
                    namLabel4.Font = standardLabel.Font;
                    namLabel5.Font = standardLabel.Font;
                    namLabel6.Font = standardLabel.Font;
                    answerLabel1.Font = standardLabel.Font;
                    answerLabel2.Font = standardLabel.Font;
                    answerLabel3.Font = standardLabel.Font;
                    break;
                case 1:
                    rndNo1.Font = standardLabel.Font;
                    rndNo2.Font = standardLabel.Font;
                    rndNo3.Font = standardLabel.Font;
                    rndNo4.Font = standardLabel.Font;
                    namLabel1.Font = standardLabel.Font;
                    namLabel2.Font = standardLabel.Font;
                    namLabel3.Font = standardLabel.Font;
                    namLabel4.Font = standardLabel.Font;
                    namLabel5.Font = standardLabel.Font;
                    namLabel6.Font = standardLabel.Font;
                    answerLabel1.Font = standardLabel.Font;
                    answerLabel2.Font = standardLabel.Font;
                    answerLabel3.Font = standardLabel.Font;
                    break;
                case 2:
                    rndNo1.Font = kanjiLabel.Font;
                    rndNo2.Font = kanjiLabel.Font;
                    rndNo3.Font = kanjiLabel.Font;
                    rndNo4.Font = kanjiLabel.Font;
                    namLabel1.Font = kanjiLabel.Font;
                    namLabel2.Font = kanjiLabel.Font;
                    namLabel3.Font = kanjiLabel.Font;
                    namLabel4.Font = kanjiLabel.Font;
                    namLabel5.Font = kanjiLabel.Font;
                    namLabel6.Font = kanjiLabel.Font;
                    answerLabel1.Font = kanjiLabel.Font;
                    answerLabel2.Font = kanjiLabel.Font;
                    answerLabel3.Font = kanjiLabel.Font;
                    break;
            }
        }

        private void FontButton_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked; after Cancel, fontDialog.Font and Color still hold
            // the previous choice, and the box simply receives them again.
            fontDialog.ShowDialog();
            // Copies the font in the same way as SaveRichTxt.
            richTextBox.Font = new System.Drawing.Font(fontDialog.Font, fontDialog.Font.Style);
            richTextBox.ForeColor = fontDialog.Color;
        }

        private void ConfirmButton_Click(object sender, EventArgs e)
        {
            // The edit panel hides first. Cancelling the save dialog then leaves the panel closed
            // and writes nothing.
            richPanel.Visible = false;
            saveFileDialog.Filter = "計算式|*.rtf";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string path = saveFileDialog.FileName;
            // RichTextBox.SaveFile with a path writes RTF, including any edits and formatting made
            // in the panel, and overwrites the chosen file.
            richTextBox.SaveFile(path);
        }

        private void MoveLabel_MouseDown(object sender, MouseEventArgs e)
        {
            // SetCapture followed at once by ReleaseCapture leaves no mouse capture active. The
            // WM_SYSCOMMAND with 0xF012 then has Windows run its own move loop on the panel's
            // window, so the panel follows the mouse until the button is released.
            SetCapture(richPanel.Handle);
            ReleaseCapture();
            SendMessage(richPanel.Handle, WM_SYSCOMMAND, SC_MOVE | 2, 0);

        }
    }
}
