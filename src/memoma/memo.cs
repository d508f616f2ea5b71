/*
 * Holds memos in memory as text plus file name and write time, and a collection that sorts,
 * filters and restructures them against text files on disk. Memo raises events when its text
 * passes a check in Tool and when its file is moved away, and can rewrite its own file only when
 * the text differs from what is stored. MemoDB searches return new collections that share the same
 * Memo objects; Divide and Combine move the old files to the recycle folder, remove the memos here
 * and from Program.All, and save the new memos through Program.All.AddSave before adding them
 * here.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;

namespace memoma
{
    public class Memo
    {
        /// <summary>
        /// Cleared after each successful OverWright, so a cached list row is not reused for changed
        /// text.
        /// </summary>
        public ListViewItem ListViewItemCache;

        public string text = "";

        public string Text
        {
            get { return (text); }
            set
            {
                // The change event fires only when Tool.ShorterThan21first20NotSame returns true
                // for the old and new text; in both branches the text is stored.
                if(Tool.ShorterThan21first20NotSame(text,value))
                {
                    text = value;
                    OnMemoTextChangedEvent(this);
                }
                else
                {
                    text = value;
                }
            }
        }
        
        public string FileName { get; set; }

        public static string TextDataFolderPath
        {
            get { return Program.TextDataFolderPath; }
        }

        public DateTime LastWriteTime{get;set;}

        public bool IsWiki;
        public bool IsInBook;

        public string WikiTitle = "";

        /// <summary>
        /// Setting Text here can raise the change event, but no handler can be attached yet, so
        /// only the empty default delegate runs.
        /// </summary>
        public Memo(string s)
        {
            Text = s;
        }
        
        public Memo(string s,string fileName)
        {
            Text = s;
            FileName = fileName;
        }

        #region memoevent
        /// <summary>
        /// Starts as an empty lambda, so it can be invoked without a null check; removing handlers
        /// never removes that lambda.
        /// </summary>
        private MemoTextEventDelegate OnMemoTextChangedEvent = (Memo m) => {};

        public event MemoTextEventDelegate MemoTextChanged
        {
            // Synchronized add and remove lock on the instance, so concurrent subscriptions do not
            // lose handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add{OnMemoTextChangedEvent += value;}
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove{OnMemoTextChangedEvent -= value;}
        }

        private MemoTextEventDelegate OnMemoFileDeletedEvent = (Memo m) => {};

        public event MemoTextEventDelegate MemoFileDeleted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add{OnMemoFileDeletedEvent += value;}
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove{OnMemoFileDeletedEvent -= value;}
        }
        #endregion


        /// <summary>
        /// メモのファイルを特定のフォルダから別のフォルダに移動させます。
        /// </summary>
        /// <param name="textFolderPath">移動前のフォルダ</param>
        /// <param name="recycleFolderPath">移動後のフォルダ</param>
        public void MoveMemoFile(string textFolderPath,string recycleFolderPath)
        {
            // Both folders are created if missing, so the move can only fail on the files
            // themselves.
            if (!Directory.Exists(textFolderPath)) {
                Directory.CreateDirectory(textFolderPath); // テキストデータ用のディレクトリがない場合は作る
            }
            if (!Directory.Exists(recycleFolderPath)) {
                Directory.CreateDirectory(recycleFolderPath); // 削除済みテキストデータ用のディレクトリがない場合は作る
            }
            // File.Move throws if the source is missing or a file with the same name already
            // exists in the recycle folder; in that case the deleted event is not raised.
            File.Move(Path.Combine(textFolderPath, FileName), Path.Combine(recycleFolderPath, FileName));
            OnMemoFileDeletedEvent(this);
        }

        public void SaveMemo()
        {
        }

        internal Boolean OverWright()
        {
            return OverWright(TextDataFolderPath);
        }

        /// <summary>
        /// Returns true only when the file was rewritten. The stored file is read first and
        /// compared with Text, so unchanged memos keep their file time; a missing file makes the
        /// StreamReader throw.
        /// </summary>
        internal Boolean OverWright(string textDataFolderPath)
        {
            using (StreamReader sr = new StreamReader(Path.Combine(textDataFolderPath, FileName)))
            {
                string oldtext = sr.ReadToEnd();
                
                if (Text == oldtext) {
                    sr.Close();
                    return false;
                }
            }

            // The reader is disposed before the writer opens the same path, which would otherwise
            // be blocked by the open read handle.
            using (StreamWriter stw = new StreamWriter(Path.Combine(textDataFolderPath, FileName)))
            {
                stw.Write(Text);
                stw.Flush();
                stw.Close();

                // LastWriteTime is taken from the file system after the close, so it matches what
                // sorting by write time will see.
                LastWriteTime = File.GetLastWriteTime(Path.Combine(textDataFolderPath, FileName));
                ListViewItemCache = null;
            }
            return true;
        }
    }
    
    /// <summary>
    /// In-memory list of memos; the instance held by Program.All is the master list, and other
    /// instances are views or search results sharing its Memo objects.
    /// </summary>
    public class MemoDB
    {
        private List<Memo> memos = new List<Memo>();

        public static string TextDataFolderPath
        {
            get { return Program.TextDataFolderPath; }
        }

        public int Count
        {
            get {return(memos.Count); }
        }
        
        public List<Memo> Memos
        {
            get{ return memos; }
        }

       
        
        /// <summary>
        /// memoを文字数でsortします。
        /// </summary>
        public void sortByLength()
        {
            // Sorts in place, shortest text first; memos of equal length may change relative
            // order, as List.Sort is not stable.
            memos.Sort(CompareLength);
        }
        /// <summary>
        /// 文字数比較します。
        /// </summary>
        /// <param name="ma"></param>
        /// <param name="mb"></param>
        /// <returns></returns>
        public int CompareLength(Memo ma,Memo mb)
        {
            if(ma.Text.Length<mb.Text.Length){
                return(-1);
            }else if(ma.Text.Length==mb.Text.Length){
                return(0);
            }else if(ma.Text.Length>mb.Text.Length){
                return(1);
            }else{
                return(666);
            }
        }
        /// <summary>
        /// memoを最終書き込み時刻でsortします。
        /// </summary>
        public void sortByLastWriteTime()
        {
            // Sorts in place, oldest write time first.
            memos.Sort(CompareLastWriteTime);
        }
        /// <summary>
        /// 最終書き込み時刻で比較します。
        /// </summary>
        /// <param name="ma"></param>
        /// <param name="mb"></param>
        /// <returns></returns>
        public int CompareLastWriteTime(Memo ma, Memo mb)
        {
            if(ma.LastWriteTime<mb.LastWriteTime){
                return(-1);
            }else if(ma.LastWriteTime==mb.LastWriteTime){
                return(0);
            }else if(ma.LastWriteTime>mb.LastWriteTime){
                return(1);
            }else{
                return(666);
            }
        }
        
        /// <summary>
        /// キーワードリストから@で始まるキーワードを削除して返す
        /// </summary>
        /// <param name="keywords"></param>
        /// <returns></returns>
        public List<string> RemoveKWwithAtMark(List<string> keywords)
        {
            List<string> ret = new List<string>();
            foreach(string s in keywords){
                // Empty strings are dropped as well as those starting with '@'; for example
                // ["@tag", "foo", ""] gives ["foo"].
                if(s.Length>0 && s[0]!='@'){ret.Add(s);}
            }
            return ret;
        }

        public MemoDB search(string keyword)
        {
            List<string> keywords=new List<string>();
            keywords.Add(keyword);
            return searchAND(keywords);
        }
       
        /// <summary>
        /// 複数のキーワードを、AND検索します。
        /// 
        /// </summary>
        /// <param name="keywords">キーワード</param>
        /// <returns>Memoを集めて返す</returns>
        public MemoDB searchAND(List<string> keywords)
        {
            // If no keywords remain after filtering, the inner loop never runs and every memo is
            // returned.
            keywords = RemoveKWwithAtMark(keywords);
            Boolean contained = true;
            MemoDB localmdb = new MemoDB();
            
            foreach (Memo m in memos)
            {
                contained = true;
                foreach (string keyword in keywords)
                {
                    // もしキーワードを含まなかったら
                    if (m.Text.IndexOf(keyword) == -1)
                    {
                        contained = false;
                        break;
                    }

                }
                if (contained)
                {
                    // キーワードが全て含まれているならコンテナに入れていく
                    localmdb.Add(m);
                }
            }
            GC.Collect();
            return(localmdb);
        }
        
        public MemoDB searchOR(List<string> keywords)
        {
            // If no keywords remain after filtering, no memo is returned.
            keywords = RemoveKWwithAtMark(keywords);
            MemoDB localmdb = new MemoDB();
            
            Boolean contained;
            foreach (Memo m in memos)
            {
                contained = false;
                foreach (string keyword in keywords)
                {
                    if (m.Text.IndexOf(keyword) !=- 1)
                    {
                        contained = true;
                    }
                }
                if (contained)
                {
                    // いずれかのキーワードが含まれているならリストに入れていく
                    localmdb.Add(m);
                }
            }
            return(localmdb);
        }
        
        public MemoDB searchNOR(List<string> keywords)
        {
            // Returns the memos that contain none of the remaining keywords; with no keywords
            // left, every memo is returned.
            keywords = RemoveKWwithAtMark(keywords);
            MemoDB localmdb = new MemoDB();
            
            Boolean contained;
            foreach (Memo m in memos)
            {
                contained = false;
                foreach (string keyword in keywords)
                {
                    if (m.Text.Contains(keyword))
                    {
                        contained = true;
                        break;
                    }
                }
                if (!contained)
                {
                    localmdb.Add(m);
                }
            }
            return(localmdb);
        }
        
        
        /// <summary>
        /// Memoの追加
        /// </summary>
        /// <param name="m"></param>
        public  void Add(Memo m)
        {
            memos.Add(m);
        }
        
        /// <summary>
        /// Memo m の削除
        /// </summary>
        /// <param name="m"></param>
        public  void Remove(Memo m)
        {
            memos.Remove(m);
        }
        
        
        /// <summary>
        /// Memo m のData追加とsave
        /// </summary>
        /// <param name="m"></param>
        public void AddSave(Memo m)
        {
            AddSave(m, TextDataFolderPath);
        }
        /// <summary>
        /// Memo m のData追加とsave
        /// </summary>
        /// <param name="m"></param>
        public void AddSave(Memo m,string textFolderPath)
        {
            // The memo is added to the list before its file exists, and FileName keeps only the
            // file name, so the memo's location depends on the folder passed in.
            memos.Add(m);
            string filepath = IOtools.getNewFilenamePath(textFolderPath,"txt");
            m.FileName = Path.GetFileName(filepath);
            StreamWriter sw = new StreamWriter(filepath);
            sw.Write(m.Text);
            sw.Flush();
            sw.Close();
            m.LastWriteTime = File.GetLastWriteTime(filepath);
        }
        
        
        public void Divide(Memo m, string separator){
            string textF=Program.TextDataFolderPath;
            string recyF=Program.RecycleDataFolderPath;
            
            // Memos outside this collection are left untouched.
            if(!Memos.Contains(m)) {return; }
            // Empty pieces are dropped; for example "a--b----c" split on "--" gives "a", "b" and
            // "c", so only three memos are created.
            string[] separrated=m.Text.Split(new string[]{separator},StringSplitOptions.RemoveEmptyEntries);
            
            // The original is removed here and from Program.All, then its file is moved to the
            // recycle folder before the pieces are saved.
            Remove(m);
            Program.All.Remove(m);
            m.MoveMemoFile(textF,recyF);
            Memo m_;
            foreach(string s in separrated){
                m_=new Memo(s);
                Program.All.AddSave(m_,textF);
                Add(m_);
            }
        }
        
        public void Combine(MemoDB mdb,string separator){
            string textF=Program.TextDataFolderPath;
            string recyF=Program.RecycleDataFolderPath;
            
            if(mdb==null||mdb.Memos.Count==0){return; }
            // Nothing happens unless every memo in mdb belongs to this collection.
            foreach(Memo m in mdb.Memos) {if(!Memos.Contains(m)) return; } // MemoDBの集まりに属していないメモが含まれていたら処理しない
            
            StringBuilder sb =new StringBuilder();
            
            Stack<Memo> mStack=new Stack<Memo>();
            foreach(Memo m in mdb.Memos) {mStack.Push(m); } // スタックに入れて逆順にする
            // Enumerating a Stack yields the last pushed item first, so for mdb [A, B] the text
            // becomes B, "\n\n", separator, A, "\n\n", separator, with the separator also after
            // the last piece.
            foreach(Memo m in mStack){
                sb.Append(m.Text + "\n\n" + separator);
                Remove(m);
                Program.All.Remove(m);
                m.MoveMemoFile(textF,recyF);
            }
            
            Memo m_=new Memo(sb.ToString());
            Program.All.AddSave(m_,textF);
            Add(m_);
        }

        
    }
    
    
}
