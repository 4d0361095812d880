namespace ElriVik.TimeTagger {
public enum UsageStatisticsStatus {
  Disabled = 0,
  Collecting = 1,
  CollectingAndUploading = 2
}

}
