/*
 * Downloads the background file list one file at a time while the game runs, driven by LoadManager
 * callbacks. A 0.1 s frame-timer check re-requests the current file whenever LoadManager no longer
 * reports it loading. Files that UrlManager.isNewestFileInInlay doesn't mark 2 are skipped.
 * Downloaded binary files are queued to a low-priority thread, which writes them under the
 * resources root and records them in AutoUpdateManager's local list. Progress and speed are
 * exposed, and when the list is exhausted the writer saves the list and version and sends
 * "BACKGROUND_DOWNLOAD_END". init must receive the list before startLoad.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime;
using System.Threading;
using System.IO;


public class UpdateResourceBackground
{
    public static UpdateResourceBackground _instance;
    public static UpdateResourceBackground getInstance()
    {
        if (_instance == null)
        {
            _instance = new UpdateResourceBackground();
        }
        return _instance;
    }

    private bool _isLoading = false;
    public bool isLoading
    {
        get
        {
            return _isLoading;
        }
    }

    /// <summary>
    /// Counts files finished, skipped or failed. The end index is the list count captured in init,
    /// so it does not change as files are removed.
    /// </summary>
    private int _currentIndex = 0; //准备开始下载索引
    private int _endIndex = -1;    //准备结束索引

    private int _curLoadedSize = 0;    //已加载完成的大小
    private int _totalSize = 0;       //全部要加载的大小
    /// <summary>
    /// KB per second, recomputed by genLoadSpeed.
    /// </summary>
    private int _loadSpeed = 0;       //加载速度
    

    private int _loadingSize = 0;     //当前下载文件大小
    private int _lastLoaded = 0;      //上次下载文件大小

    private int _timeIntervalSize = 0;  //时间戳中间加载的大小

    private List<ThreadWriteFile> writeList = new List<ThreadWriteFile>();
    private bool isAllLoaded = false;

    /// <summary>
    /// When true, writes go through the writer thread; when false, they happen on the main thread
    /// in onDownLoadEnd.
    /// </summary>
    private bool threadSave = true;

    /// <summary>
    /// The writer thread is created once and survives stop/start cycles. Each start re-arms the 0.1
    /// s check and resumes the queue.
    /// </summary>
    public void startLoad()
    {
        if (!_isLoading)
        {
            _isLoading = true;
            _startLoadTime = Time.realtimeSinceStartup;

            if (threadSave && thread == null)
            {
                thread = new Thread(threadWriteFile);
                thread.IsBackground = true;
                thread.Priority = System.Threading.ThreadPriority.Lowest;
                thread.Start();
            }

            FrameTimerManager.getInstance().add("updateBg", 0.1f, checkLoadingState, -1);
            beginUpdate();
        }
    }

    /// <summary>
    /// The download in flight isn't cancelled. Its completion clears the current file, and
    /// beginUpdate then returns early until startLoad runs again.
    /// </summary>
    public void stopLoad()
    {
        _isLoading = false;
        _startLoadTime = 0;
        FrameTimerManager.getInstance().removeCallback(checkLoadingState);
    }

    private float _startLoadTime = 0;
    private AutoUpdateVo _curLoadingData;
    private Thread thread;
    private List<AutoUpdateVo> _backGroundDownList;

    /// <summary>
    /// 检查加载状态
    /// </summary>
    /// <param name="dt"></param>
    private void checkLoadingState(float dt)
    {
        // Only watches a download in flight. The isLoading query uses the same path and callback
        // that LoadBackGround registered.
        if (_curLoadingData == null)
        {
            return;
        }

        if (!LoadManager.getInstance().isLoading(_curLoadingData.path, onDownLoadEnd))
        {
            LoadManager.getInstance().LoadBackGround(_curLoadingData.path,onDownLoadEnd,_curLoadingData,loadItemErrorHandler,loadingProcessHandler, 0);
        }
        
    }


    /// <summary>
    /// Averages the bytes received since the last measurement once more than a second has passed.
    /// Example: 512,000 bytes over 2 s gives 250 KB/s.
    /// </summary>
    private void genLoadSpeed()
    {
        if (_startLoadTime == 0)
        {
            _loadSpeed = 0;
        }

        if ((Time.realtimeSinceStartup - _startLoadTime) > 1)
        {
            float t = Time.realtimeSinceStartup - _startLoadTime;
            _loadSpeed = (int)((float)_timeIntervalSize / t / 1024f);
            _timeIntervalSize = 0;
            _startLoadTime = Time.realtimeSinceStartup;
        }
    }

    public int getSpeed()
    {
        if (!_isLoading)
        {
            return 0;
        }
        return _loadSpeed;
    }

    /// <summary>
    /// Resets the index but not the loaded-size counters. A null list leaves the end index
    /// unchanged.
    /// </summary>
    public void init(List<AutoUpdateVo> backGroundDownList, int totalSize)
    {
        _backGroundDownList = backGroundDownList;
        if (_backGroundDownList != null)
            _endIndex = _backGroundDownList.Count;
        _totalSize = totalSize;
        _currentIndex = 0;
    }

    /// <summary>
    /// Starts downloading on wifi; otherwise stops.
    /// </summary>
    public void initDefaultState()
    {
        if (SDKInfo.isWifi())
        {
            startLoad();
        }
        else
        {
            stopLoad();
        }
    }

    private void beginUpdate()
    {
        if (!_isLoading)
        {
            return;
        }


        // With an end index of 0, this branch is never taken and an empty list returns below, so
        // no end message is sent for it.
        if (_endIndex > 0 && _currentIndex >= _endIndex)
        {
            loadOver();
            isAllLoaded = true;

            if (!threadSave)
            {
                AutoUpdateManager.getInstance().saveFileToLocalAfterBgLoaded();
                AutoUpdateManager.getInstance().saveLocalResVersion();
                MsgUtil.callFunc("BACKGROUND_DOWNLOAD_END");
            }
        }
        else
        {
            
            // On the main-thread path, the local list is saved at indexes 29, 59, 89 and so on.
            if(!threadSave && _currentIndex % 30 == 29){
                AutoUpdateManager.getInstance().saveFileToLocalAfterBgLoaded();
            }

            if (_backGroundDownList == null || _backGroundDownList.Count <= 0)
            {
                return;
            }

            // Only one download runs at a time, so a call made while one is in flight returns.
            if (_curLoadingData != null)
            {
                return;
            }

            _curLoadingData = _backGroundDownList[0];
            _backGroundDownList.RemoveAt(0);

            // Only 2 triggers a download. Any other value counts the file's full size as loaded
            // and recurses straight to the next file.
            int hand = UrlManager.isNewestFileInInlay(_curLoadingData.path);
            if (hand != 2)
            {
                _curLoadedSize += _curLoadingData.size;
                _loadingSize = 0;
                _currentIndex++;
                _curLoadingData = null;
                beginUpdate();
            }
            else
            {
                LoadManager.getInstance().LoadBackGround(_curLoadingData.path, onDownLoadEnd, _curLoadingData, loadItemErrorHandler, loadingProcessHandler, 0);
            }
           
        }

    
    }

    /// <summary>
    /// 正在下载进度
    /// </summary>
    /// <param name="per"></param>
    private void loadingProcessHandler(float per)
    {
        // _lastLoaded holds the previous progress, so only the increase is added to the speed
        // window. Example: a 100,000-byte file at 0.3 and then 0.5 adds 30,000 and then 20,000.
        if (_curLoadingData == null)
        {
            return;
        }
        int tmpLoadedSize = (int)(_curLoadingData.size * per);
        _loadingSize = tmpLoadedSize;
        _timeIntervalSize += (tmpLoadedSize - _lastLoaded);
        _lastLoaded = tmpLoadedSize;


        genLoadSpeed();
    }

    /// <summary>
    /// Both sizes are set to 1 so that currentProgress reads exactly 100.
    /// </summary>
    private void loadOver()
    {
        FrameTimerManager.getInstance().removeCallback(checkLoadingState);
        _isLoading = false;
        _curLoadingData = null;
        _curLoadedSize = _totalSize = 1;
    }
    
    /// <summary>
    /// Non-binary results are counted but not written. The current file is cleared in every case
    /// before the next one starts.
    /// </summary>
    private void onDownLoadEnd(LoadRequest param, object paramObj)
    {
        LoadParam lParam = LoadManager.getInstance().getResource(param, "UpdateResourceBackground");
        if(lParam != null)
        {
            AutoUpdateVo uuv = (AutoUpdateVo)paramObj;
            _curLoadedSize += uuv.size;
            _loadingSize = 0;
            _lastLoaded = 0;
            _currentIndex++;
            genLoadSpeed();

            if (lParam is BinrayLoadParam) //非图片文件（json文件跳过，不需要存本地英文件中文件，图片文件要单独处理）
            {
                if (!isInResourcesRoot(uuv.path))
                {
                    errorLog("UpdateResourceBackground invalid path=" + uuv.path);
                }
                else if (!threadSave)
                {
                    AutoUpdateManager.getInstance().saveFileToLocale(UrlManager.ResourcesRootPath() + uuv.path, (lParam as BinrayLoadParam).bytes);
                    AutoUpdateManager.getInstance().updateLocalFileParam(uuv);
                }
                else
                {
                    ThreadWriteFile tf = new ThreadWriteFile();
                    tf.auv = uuv;
                    tf.bytes = (lParam as BinrayLoadParam).bytes;
                    // writeList is shared with the writer thread, so adds and removals are done
                    // under its lock.
                    lock (writeList)
                    {
                        writeList.Add(tf);
                    }
                }

                LoadManager.getInstance().returnResource(lParam, "UpdateResourceBackground", true);
                
            }
        }
        _curLoadingData = null;
        beginUpdate();
    }

    /// <summary>
    /// A timeout keeps the current file, so beginUpdate returns early and the 0.1 s check
    /// re-requests it. Other errors skip the file and advance the index.
    /// </summary>
    private void loadItemErrorHandler(LoadRequest error)
    {
        if (!error.isTimeOut)
        {
            _currentIndex++;
            _curLoadingData = null;
            errorLog("UpdateResourceBackground error=" + error.requestURl);
		}

		beginUpdate();

    }
    /// <summary>
    /// Accepts the path only when its full form lies strictly below the full form of the resources
    /// root. Any exception gives false.
    /// </summary>
    private static bool isInResourcesRoot(string relativePath)
    {
        if (string.IsNullOrEmpty(relativePath))
        {
            return false;
        }
        try
        {
            string root = UrlManager.ResourcesRootPath();
            string baseDir = Path.GetFullPath(string.IsNullOrEmpty(root) ? "." : root);
            string target = Path.GetFullPath(root + relativePath);
            return target.Length > baseDir.Length && target.StartsWith(baseDir, System.StringComparison.Ordinal);
        }
        catch (System.Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Messages are not sent to the SDK in the Windows editor.
    /// </summary>
    private void errorLog(string str)
    {
        if (Application.platform != RuntimePlatform.WindowsEditor)
            SDKInterface.Print(str);
    }

    /// <summary>
    /// Percent that includes the partial current file, capped at 100. Example: total 1,000,000,
    /// loaded 400,000 and current 100,000 gives 50. A zero total reads as 100.
    /// </summary>
    public float currentProgress
    {
        get
        {
            if (_totalSize == 0)
            {
                return 100f;
            }
            else
            {
                float d = 100 * (((float)(_curLoadedSize) + (float)(_loadingSize)) / (_totalSize == 0 ? 1 : _totalSize));
                if (d >= 100f)
                {
                    d = 100f;
                }
                return d;
            }

        }
    }



    /// <summary>
    /// Polls every 30 ms and writes at most one queued file per pass. Files are saved and recorded
    /// through AutoUpdateManager from this thread.
    /// </summary>
    private void threadWriteFile(object obj)
    {
        int count = 0;
        while(true)
        {
            ThreadWriteFile tf = null;
            lock (writeList)
            {
                if (writeList.Count > 0)
                {
                    tf = writeList[0];
                    writeList.RemoveAt(0);
                }
            }
            if (tf != null && isInResourcesRoot(tf.auv.path))
            {
                AutoUpdateManager.getInstance().saveFileToLocale(UrlManager.ResourcesRootPath() + tf.auv.path, tf.bytes);
                AutoUpdateManager.getInstance().updateLocalFileParam(tf.auv);
                count++;
            }
            
            // Saves the local list whenever the write count is 29, 59, 89 and so on.
            if(count % 30 == 29)
            {
                AutoUpdateManager.getInstance().saveFileToLocalAfterBgLoaded();
            }

            // Exits only once the queue is empty and beginUpdate has marked everything loaded. It
            // saves the list and version, then sends the end message from this thread.
            if (writeList.Count == 0 && isAllLoaded && thread != null)
            {
                AutoUpdateManager.getInstance().saveFileToLocalAfterBgLoaded();
                AutoUpdateManager.getInstance().saveLocalResVersion();
                MsgUtil.callFunc("BACKGROUND_DOWNLOAD_END");
                thread = null;
                return;
            }
            
            Thread.Sleep(30);
        }
    }
}
