// the forms share Mono's printer settings, the registry and the unfinished-game file: one test at a time
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
