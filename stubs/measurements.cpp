// STAND-IN for the native time-tagger library (see common.h): measurements computed from the tags
// they receive. Default arguments of the short constructors: bin width 1000 ps, 1000 bins, one
// value or histogram; an unused start channel histograms a channel against itself.
#include <algorithm>
#include <cmath>
#include <deque>
#include "measurements.h"

namespace {

// ---- counting (job 6) ----------------------------------------------------------------------

struct Countrate : Measurement {
  std::vector<int> inputs;
  std::vector<int64_t> counts;
  Countrate(void* t, std::vector<int> c) : Measurement(t), inputs(c), counts(c.size()) {}
  void next(std::vector<Tag>& tags, int64_t, int64_t) override {
    for (const Tag& t : tags)
      for (size_t i = 0; i < inputs.size(); i++)
        if (t.type == TAG_TIME && t.channel == inputs[i]) counts[i]++;
  }
  void clear_impl() override { std::fill(counts.begin(), counts.end(), 0); }
};

struct CounterData : Object {
  std::vector<int> channels;
  std::vector<int64_t> index, time;
  std::vector<uint64_t> totals;
  uint32_t dropped = 0;
};

// Counts each channel in bins of binwidth and keeps the last n_values bins.
struct Counter : Measurement {
  std::vector<int> inputs;
  int64_t binwidth;
  int n_values;
  std::deque<std::vector<int64_t>> bins;  // completed bins: one count per channel
  std::deque<int64_t> bin_times;
  std::vector<int64_t> current;
  std::vector<uint64_t> totals;
  int64_t bin_start = -1, bin_number = 0;
  uint32_t dropped = 0;
  Counter(void* t, std::vector<int> c, int64_t w, int n) : Measurement(t), inputs(c), binwidth(w), n_values(n), current(c.size()), totals(c.size()) {}
  void close_bins(int64_t until) {
    while (until >= bin_start + binwidth) {
      bins.push_back(current);
      bin_times.push_back(bin_start);
      std::fill(current.begin(), current.end(), 0);
      bin_start += binwidth;
      bin_number++;
      if ((int)bins.size() > n_values) {
        bins.pop_front();
        bin_times.pop_front();
        dropped++;
      }
    }
  }
  void next(std::vector<Tag>& tags, int64_t begin, int64_t end) override {
    if (bin_start < 0) bin_start = begin;
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME) continue;
      close_bins(t.time);
      for (size_t i = 0; i < inputs.size(); i++)
        if (t.channel == inputs[i]) current[i]++, totals[i]++;
    }
    close_bins(end);
  }
  void clear_impl() override {
    bins.clear();
    bin_times.clear();
    std::fill(current.begin(), current.end(), 0);
    std::fill(totals.begin(), totals.end(), 0);
    bin_start = -1;
    bin_number = dropped = 0;
  }
};

// Counts clicks from a begin marker to the end marker (or to the next begin marker).
struct Markers : Measurement {
  std::vector<int> clicks;
  int begin_ch, end_ch;
  size_t n_values;
  std::vector<int32_t> data;
  std::vector<int64_t> index, widths;
  bool open = false;
  Markers(void* t, std::vector<int> c, int b, int e, int n) : Measurement(t), clicks(c), begin_ch(b), end_ch(e), n_values(n) {}
  void close(int64_t time) {
    if (open && index.size() <= n_values) widths.push_back(time - index.back());
    open = false;
  }
  void next(std::vector<Tag>& tags, int64_t, int64_t) override {
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME) continue;
      if (open && std::find(clicks.begin(), clicks.end(), t.channel) != clicks.end() && data.size() <= n_values) data.back()++;
      if (t.channel == end_ch) close(t.time);
      if (t.channel == begin_ch) {
        close(t.time);
        if (index.size() < n_values) {
          index.push_back(t.time);
          data.push_back(0);
          open = true;
        }
      }
    }
  }
  void clear_impl() override {
    data.clear();
    index.clear();
    widths.clear();
    open = false;
  }
  bool ready() const { return widths.size() >= n_values; }
  template <class T> std::vector<T> padded(const std::vector<T>& v) const {
    std::vector<T> r(v.begin(), v.begin() + std::min(v.size(), n_values));
    r.resize(n_values);
    return r;
  }
};

// ---- timing histograms (job 7) -------------------------------------------------------------

// Clicks histogrammed against the last start (Histogram), or every pair of the two channels
// within the window (Correlation).
struct Histogram : Measurement {
  int click, start;
  int64_t binwidth;
  int n_bins;
  std::vector<int32_t> data;
  int64_t last_start = -1;
  Histogram(void* t, int c, int s, int64_t w, int n) : Measurement(t), click(c), start(s == CHANNEL_UNUSED ? c : s), binwidth(w), n_bins(n), data(n) {}
  void next(std::vector<Tag>& tags, int64_t, int64_t) override {
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME) continue;
      if (t.channel == click && last_start >= 0) {
        int64_t bin = (t.time - last_start) / binwidth;
        if (bin < n_bins) data[bin]++;
      }
      if (t.channel == start) last_start = t.time;
    }
  }
  void clear_impl() override {
    std::fill(data.begin(), data.end(), 0);
    last_start = -1;
  }
};

struct Correlation : Measurement {
  int ch1, ch2;
  int64_t binwidth;
  int n_bins;
  std::vector<int32_t> data;
  std::deque<int64_t> recent1, recent2;
  int64_t n1 = 0, n2 = 0;
  Correlation(void* t, int a, int b, int64_t w, int n) : Measurement(t), ch1(a), ch2(b == CHANNEL_UNUSED ? a : b), binwidth(w), n_bins(n), data(n) {}
  int64_t half() const { return binwidth * n_bins / 2; }
  // Counts t2 - t1 in the bin (t2 - t1 + half) / binwidth.
  void add(int64_t diff) {
    int64_t bin = (int64_t)std::floor((double)(diff + half()) / binwidth);
    if (bin >= 0 && bin < n_bins) data[bin]++;
  }
  void next(std::vector<Tag>& tags, int64_t, int64_t) override {
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME) continue;
      for (auto* q : {&recent1, &recent2})
        while (!q->empty() && q->front() < t.time - half()) q->pop_front();
      bool is1 = t.channel == ch1, is2 = t.channel == ch2;
      if (is2) for (int64_t t1 : recent1) add(t.time - t1);
      if (is1) for (int64_t t2 : recent2) add(t2 - t.time);
      if (is1) recent1.push_back(t.time), n1++;
      if (is2) recent2.push_back(t.time), n2++;
    }
  }
  void clear_impl() override {
    std::fill(data.begin(), data.end(), 0);
    recent1.clear();
    recent2.clear();
    n1 = n2 = 0;
  }
};

// Histograms of click - start, one per sync period; next_channel steps to the next histogram.
struct TimeDifferences : Measurement {
  int click, start, next_ch, sync;
  int64_t binwidth;
  int n_bins, n_histograms;
  std::vector<int32_t> data;
  int64_t last_start = -1;
  int histogram = 0;
  uint64_t counts = 0, rollovers = 0, max_counts = 0, max_rollovers = 0;
  TimeDifferences(void* t, int c, int s, int n, int y, int64_t w, int nb, int nh)
      : Measurement(t), click(c), start(s == CHANNEL_UNUSED ? c : s), next_ch(n), sync(y), binwidth(w), n_bins(nb), n_histograms(nh), data((size_t)nb * nh) {}
  void next(std::vector<Tag>& tags, int64_t, int64_t) override {
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME || ready()) continue;
      if (t.channel == click && last_start >= 0) {
        int64_t bin = (t.time - last_start) / binwidth;
        if (bin < n_bins) data[(size_t)histogram * n_bins + bin]++, counts++;
      }
      if (t.channel == sync) histogram = 0;
      if (t.channel == next_ch && ++histogram >= n_histograms) histogram = 0, rollovers++;
      if (t.channel == start) last_start = t.time;
    }
  }
  bool ready() const { return (max_counts && counts >= max_counts) || (max_rollovers && rollovers >= max_rollovers); }
  void clear_impl() override {
    std::fill(data.begin(), data.end(), 0);
    last_start = -1;
    histogram = 0;
    counts = rollovers = 0;
  }
};

}  // namespace

// ---- entry points --------------------------------------------------------------------------

EXPORT void* CSharp_new_Countrate(void* a1, void* a2) { return create<Countrate>(a1, ivec(a2), ivec(a2)); }
EXPORT void* CSharp_Countrate_getCountsTotal(void* a1) {
  READ(Countrate);
  return array(m->counts);
}
// Counts per second of capture duration.
EXPORT void* CSharp_Countrate_getData(void* a1) {
  READ(Countrate);
  std::vector<double> r;
  for (int64_t c : m->counts) r.push_back(m->capture > 0 ? c / (m->capture * 1e-12) : 0);
  return array(r);
}

EXPORT void* CSharp_new_Counter__SWIG_0(void* a1, void* a2, int64_t a3, int32_t a4) {
  if (!positive(a3, "binwidth") || !positive(a4, "n_values")) return nullptr;
  return create<Counter>(a1, ivec(a2), ivec(a2), a3, a4);
}
EXPORT void* CSharp_new_Counter__SWIG_1(void* a1, void* a2, int64_t a3) { return CSharp_new_Counter__SWIG_0(a1, a2, a3, 1); }
EXPORT void* CSharp_new_Counter__SWIG_2(void* a1, void* a2) { return CSharp_new_Counter__SWIG_0(a1, a2, 1000000000, 1); }
EXPORT void* CSharp_Counter_getIndex(void* a1) {
  READ(Counter);
  return array(steps(m->n_values, m->binwidth, 0));
}
EXPORT void* CSharp_Counter_getDataTotalCounts(void* a1) {
  READ(Counter);
  return array(m->totals);
}
// The completed bins kept so far; remove hands them out and starts over.
EXPORT void* CSharp_Counter_getDataObject__SWIG_0(void* a1, int a2) {
  READ(Counter);
  auto* d = new CounterData();
  d->channels = m->inputs;
  d->totals = m->totals;
  d->dropped = m->dropped;
  int64_t first = m->bin_number - (int64_t)m->bins.size();
  for (size_t i = 0; i < m->bins.size(); i++) {
    d->index.push_back((first + (int64_t)i) * m->binwidth);
    d->time.push_back(m->bin_times[i]);
  }
  if (a2) {
    m->bins.clear();
    m->bin_times.clear();
    m->dropped = 0;
  }
  return d;
}
EXPORT void* CSharp_Counter_getDataObject__SWIG_1(void* a1) { return CSharp_Counter_getDataObject__SWIG_0(a1, 1); }
#define CD static_cast<CounterData*>(a1)
EXPORT void* CSharp_CounterData_getChannels(void* a1) { return array(CD->channels); }
EXPORT void* CSharp_CounterData_getDataTotalCounts(void* a1) { return array(CD->totals); }
EXPORT void* CSharp_CounterData_getIndex(void* a1) { return array(CD->index); }
EXPORT void* CSharp_CounterData_getTime(void* a1) { return array(CD->time); }
EXPORT void* CSharp_CounterData_getOverflowMask(void* a1) { return array(std::vector<int8_t>(CD->index.size())); }
EXPORT uint32_t CSharp_CounterData_size_get(void* a1) { return (uint32_t)CD->index.size(); }
EXPORT uint32_t CSharp_CounterData_dropped_bins_get(void* a1) { return CD->dropped; }
EXPORT int CSharp_CounterData_overflow_get(void* a1) { return 0; }

EXPORT void* CSharp_new_CountBetweenMarkers__SWIG_0(void* a1, int32_t a2, int32_t a3, int32_t a4, int32_t a5) {
  if (!positive(a5, "n_values")) return nullptr;
  return create<Markers>(a1, {a2, a3, a4}, std::vector<int>{a2}, a3, a4, a5);
}
EXPORT void* CSharp_new_CountBetweenMarkers__SWIG_1(void* a1, int32_t a2, int32_t a3, int32_t a4) { return CSharp_new_CountBetweenMarkers__SWIG_0(a1, a2, a3, a4, 1000); }
EXPORT void* CSharp_new_CountBetweenMarkers__SWIG_2(void* a1, int32_t a2, int32_t a3) { return CSharp_new_CountBetweenMarkers__SWIG_0(a1, a2, a3, CHANNEL_UNUSED, 1000); }
EXPORT void* CSharp_CountBetweenMarkers_getData(void* a1) { READ(Markers); return array(m->padded(m->data)); }
EXPORT void* CSharp_CountBetweenMarkers_getIndex(void* a1) { READ(Markers); return array(m->padded(m->index)); }
EXPORT void* CSharp_CountBetweenMarkers_getBinWidths(void* a1) { READ(Markers); return array(m->padded(m->widths)); }
EXPORT int CSharp_CountBetweenMarkers_ready(void* a1) { READ(Markers); return m->ready(); }

EXPORT void* CSharp_new_GatedCounter__SWIG_0(void* a1, void* a2, int32_t a3, int32_t a4, int32_t a5) {
  if (!positive(a5, "n_values")) return nullptr;
  std::vector<int> all = ivec(a2);
  all.insert(all.end(), {a3, a4});
  return create<Markers>(a1, all, ivec(a2), a3, a4, a5);
}
EXPORT void* CSharp_new_GatedCounter__SWIG_1(void* a1, void* a2, int32_t a3, int32_t a4) { return CSharp_new_GatedCounter__SWIG_0(a1, a2, a3, a4, 1000); }
EXPORT void* CSharp_new_GatedCounter__SWIG_2(void* a1, void* a2, int32_t a3) { return CSharp_new_GatedCounter__SWIG_0(a1, a2, a3, CHANNEL_UNUSED, 1000); }
EXPORT void* CSharp_GatedCounter_getIndex(void* a1) { READ(Markers); return array(m->padded(m->index)); }
EXPORT void* CSharp_GatedCounter_getBinWidths(void* a1) { READ(Markers); return array(m->padded(m->widths)); }
EXPORT int CSharp_GatedCounter_ready(void* a1) { READ(Markers); return m->ready(); }

EXPORT void* CSharp_new_Histogram__SWIG_0(void* a1, int32_t a2, int32_t a3, int64_t a4, int32_t a5) {
  if (!positive(a4, "binwidth") || !positive(a5, "n_bins")) return nullptr;
  return create<Histogram>(a1, {a2, a3}, a2, a3, a4, a5);
}
EXPORT void* CSharp_new_Histogram__SWIG_1(void* a1, int32_t a2, int32_t a3, int64_t a4) { return CSharp_new_Histogram__SWIG_0(a1, a2, a3, a4, 1000); }
EXPORT void* CSharp_new_Histogram__SWIG_2(void* a1, int32_t a2, int32_t a3) { return CSharp_new_Histogram__SWIG_0(a1, a2, a3, 1000, 1000); }
EXPORT void* CSharp_new_Histogram__SWIG_3(void* a1, int32_t a2) { return CSharp_new_Histogram__SWIG_0(a1, a2, CHANNEL_UNUSED, 1000, 1000); }
EXPORT void* CSharp_Histogram_getData(void* a1) { READ(Histogram); return array(m->data); }
EXPORT void* CSharp_Histogram_getIndex(void* a1) { READ(Histogram); return array(steps(m->n_bins, m->binwidth, 0)); }

EXPORT void* CSharp_new_Correlation__SWIG_0(void* a1, int32_t a2, int32_t a3, int64_t a4, int32_t a5) {
  if (!positive(a4, "binwidth") || !positive(a5, "n_bins")) return nullptr;
  return create<Correlation>(a1, {a2, a3}, a2, a3, a4, a5);
}
EXPORT void* CSharp_new_Correlation__SWIG_1(void* a1, int32_t a2, int32_t a3, int64_t a4) { return CSharp_new_Correlation__SWIG_0(a1, a2, a3, a4, 1000); }
EXPORT void* CSharp_new_Correlation__SWIG_2(void* a1, int32_t a2, int32_t a3) { return CSharp_new_Correlation__SWIG_0(a1, a2, a3, 1000, 1000); }
EXPORT void* CSharp_new_Correlation__SWIG_3(void* a1, int32_t a2) { return CSharp_new_Correlation__SWIG_0(a1, a2, CHANNEL_UNUSED, 1000, 1000); }
EXPORT void* CSharp_Correlation_getData(void* a1) { READ(Correlation); return array(m->data); }
// Left bin edges of t2 - t1, centred on zero.
EXPORT void* CSharp_Correlation_getIndex(void* a1) { READ(Correlation); return array(steps(m->n_bins, m->binwidth, -m->half())); }
// g2: counts over those expected from uncorrelated channels at the measured rates.
EXPORT void* CSharp_Correlation_getDataNormalized(void* a1) {
  READ(Correlation);
  double expected = m->capture > 0 ? (double)m->n1 * m->n2 * m->binwidth / m->capture : 0;
  std::vector<double> r;
  for (int32_t c : m->data) r.push_back(expected > 0 ? c / expected : 0);
  return array(r);
}

EXPORT void* CSharp_new_TimeDifferences__SWIG_0(void* a1, int32_t a2, int32_t a3, int32_t a4, int32_t a5, int64_t a6, int32_t a7, int32_t a8) {
  if (!positive(a6, "binwidth") || !positive(a7, "n_bins") || !positive(a8, "n_histograms")) return nullptr;
  return create<TimeDifferences>(a1, {a2, a3, a4, a5}, a2, a3, a4, a5, a6, a7, a8);
}
EXPORT void* CSharp_new_TimeDifferences__SWIG_1(void* a1, int32_t a2, int32_t a3, int32_t a4, int32_t a5, int64_t a6, int32_t a7) {
  return CSharp_new_TimeDifferences__SWIG_0(a1, a2, a3, a4, a5, a6, a7, 1);
}
EXPORT void* CSharp_new_TimeDifferences__SWIG_2(void* a1, int32_t a2, int32_t a3, int32_t a4, int32_t a5, int64_t a6) {
  return CSharp_new_TimeDifferences__SWIG_0(a1, a2, a3, a4, a5, a6, 1000, 1);
}
EXPORT void* CSharp_new_TimeDifferences__SWIG_3(void* a1, int32_t a2, int32_t a3, int32_t a4, int32_t a5) { return CSharp_new_TimeDifferences__SWIG_2(a1, a2, a3, a4, a5, 1000); }
EXPORT void* CSharp_new_TimeDifferences__SWIG_4(void* a1, int32_t a2, int32_t a3, int32_t a4) { return CSharp_new_TimeDifferences__SWIG_3(a1, a2, a3, a4, CHANNEL_UNUSED); }
EXPORT void* CSharp_new_TimeDifferences__SWIG_5(void* a1, int32_t a2, int32_t a3) { return CSharp_new_TimeDifferences__SWIG_4(a1, a2, a3, CHANNEL_UNUSED); }
EXPORT void* CSharp_new_TimeDifferences__SWIG_6(void* a1, int32_t a2) { return CSharp_new_TimeDifferences__SWIG_5(a1, a2, CHANNEL_UNUSED); }
EXPORT void* CSharp_TimeDifferences_getIndex(void* a1) { READ(TimeDifferences); return array(steps(m->n_bins, m->binwidth, 0)); }
EXPORT uint64_t CSharp_TimeDifferences_getCounts(void* a1) { READ(TimeDifferences); return m->counts; }
EXPORT int32_t CSharp_TimeDifferences_getHistogramIndex(void* a1) { READ(TimeDifferences); return m->histogram; }
EXPORT int CSharp_TimeDifferences_ready(void* a1) { READ(TimeDifferences); return m->ready(); }
EXPORT void CSharp_TimeDifferences_setMaxCounts(void* a1, uint64_t a2) { READ(TimeDifferences); m->max_counts = a2; }
EXPORT void CSharp_TimeDifferences_setMaxRollovers(void* a1, uint64_t a2) { READ(TimeDifferences); m->max_rollovers = a2; }
