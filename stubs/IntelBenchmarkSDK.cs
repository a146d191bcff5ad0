// Stand-in for Intel's benchmark SDK (the object IntelBenchmarkInterfaceHelper.GetSdkInterface() hands out).
// A run is a short bounded workload on a background thread that reports its progress, then its completion,
// unless it is stopped. Comparing a result online needs Hwbot's results service, which no machine here
// reaches, so CompareOnline always answers that it found no results.
using System;
using System.Threading;
using NS_IntelBenchmarkSdkWrapper;

namespace IntelBenchmarkSDK
{
    internal sealed unsafe class BenchmarkLibrary
    {
        internal event OnBenchMarkPercentDoneDelegate BenchMarkPercentDone;
        internal event OnBenchmarkfullRunCompletedDelegate BenchmarkfullRunCompleted;
        internal bool Initialized, IndependentLogging;
        internal int Steps = 10;
        internal double Score;
        private volatile bool stopRequested;
        private Thread run;

        internal void Initialize()
        {
            Initialized = true;
        }

        internal void Initialize(bool independentLogging)
        {
            Initialized = true;
            IndependentLogging = independentLogging;
        }

        internal void StartBenchmarkRun()
        {
            StartBenchmarkRun(default(BenchmarkId));
        }

        internal void StartBenchmarkRun(BenchmarkId benchmarkToRun)
        {
            if (IsBenchmarkRunning())
            {
                return;
            }
            stopRequested = false;
            run = new Thread(Run) { IsBackground = true };
            run.Start();
        }

        internal void StopBenchmarkRun(bool canceledByUser)
        {
            stopRequested = true;
            run?.Join();
        }

        internal bool IsBenchmarkRunning()
        {
            return run != null && run.IsAlive;
        }

        internal HwbotProfileUploadStatus CompareOnline(string profileId)
        {
            return HwbotProfileUploadStatus.HwbotProfileFailedToFindResults;
        }

        private void Run()
        {
            double score = 0;
            for (int step = 1; step <= Steps && !stopRequested; step++)
            {
                for (int i = 1; i < 100000; i++)
                {
                    score += Math.Sqrt(i);
                }
                BenchMarkPercentDone?.Invoke(100.0 * step / Steps);
                Thread.Sleep(20);
            }
            if (!stopRequested)
            {
                Score = score;
                XtuBenchmarkData data;
                BenchmarkfullRunCompleted?.Invoke(&data);
            }
        }
    }
}
