// STAND-IN for the native time-tagger library (see common.h): the other timing histograms (log and
// custom bins, 2D and ND, StartStop, TimeDifferencesND, HeraldedG2, CorrelationPairs), Sampler and
// Scope, computed from the tags. Defaults as in measurements.cpp: bin width 1000 ps, 1000 bins.
#include <cmath>
#include <deque>
#include "measurements.h"

namespace {

// Tags on the open channel open the gate, tags on the close channel close it; no gate is always open.
struct Gate {
  int open_ch = CHANNEL_UNUSED, close_ch = CHANNEL_UNUSED;
  bool open = true, initial = true;
  int64_t since = 0, accumulated = 0;
  void set(void* g) {
    if (!g) return;
    auto* cg = static_cast<ChannelGate*>(g);
    open_ch = cg->open, close_ch = cg->close, open = initial = cg->initial != 0;
  }
  void see(const Tag& t) {
    if (t.channel == open_ch && !open) open = true, since = t.time;
    if (t.channel == close_ch && open) open = false, accumulated += t.time - since;
  }
  int64_t total(int64_t now) const { return accumulated + (open ? now - since : 0); }
  void reset(int64_t now) { open = initial, since = now, accumulated = 0; }
};

// Clicks counted by the time since the last start, into bins between the given edges.
struct EdgeHistogram : Measurement {
  int click, start;
  std::vector<int64_t> edges;
  std::vector<uint64_t> counts;
  Gate click_gate, start_gate;
  int64_t last_start = -1, n_starts = 0, n_clicks = 0, now = 0;
  bool fresh = true;
  EdgeHistogram(void* t, int c, int s, std::vector<int64_t> e, void* cg, void* sg) : Measurement(t), click(c), start(s), edges(e), counts(e.size() - 1) {
    click_gate.set(cg), start_gate.set(sg);
  }
  void next(std::vector<Tag>& tags, int64_t begin, int64_t end) override {
    if (fresh) click_gate.reset(begin), start_gate.reset(begin), fresh = false;
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME) continue;
      click_gate.see(t), start_gate.see(t);
      if (t.channel == click && click_gate.open) {
        n_clicks++;
        if (last_start >= 0) {
          size_t i = std::upper_bound(edges.begin(), edges.end(), t.time - last_start) - edges.begin();
          if (i > 0 && i < edges.size()) counts[i - 1]++;
        }
      }
      if (t.channel == start && start_gate.open) last_start = t.time, n_starts++;
    }
    now = end;
  }
  void clear_impl() override {
    std::fill(counts.begin(), counts.end(), 0);
    last_start = -1, n_starts = n_clicks = 0, fresh = true;
  }
  // Counts expected per bin from uncorrelated clicks at their mean rate, for every start.
  std::vector<double> normalization() const {
    int64_t click_time = click_gate.total(now);
    std::vector<double> r;
    for (size_t i = 0; i + 1 < edges.size(); i++) r.push_back(click_time > 0 ? (double)n_starts * n_clicks / click_time * (edges[i + 1] - edges[i]) : 0);
    return r;
  }
  std::vector<double> g2() const {
    std::vector<double> n = normalization(), r;
    for (size_t i = 0; i < counts.size(); i++) r.push_back(n[i] > 0 ? counts[i] / n[i] : 0);
    return r;
  }
};
struct EdgeHistogramData : Object {
  std::vector<uint64_t> counts;
  std::vector<double> g2, normalization;
  int64_t click_time, start_time, capture;
  explicit EdgeHistogramData(const EdgeHistogram& m)
      : counts(m.counts), g2(m.g2()), normalization(m.normalization()), click_time(m.click_gate.total(m.now)), start_time(m.start_gate.total(m.now)), capture(m.capture) {}
};

// Per start, the first tag of each stop channel within its range; once all are there, one count
// in the bin of their times since the start.
struct HistND : Measurement {
  int start;
  std::vector<int> stops, n_bins;
  std::vector<int64_t> widths, seen;
  std::vector<int32_t> data;
  int64_t last_start = -1;
  uint64_t starts = 0;
  HistND(void* t, int s, std::vector<int> st, std::vector<int64_t> w, std::vector<int> n) : Measurement(t), start(s), stops(st), n_bins(n), widths(w), seen(st.size(), -1) {
    size_t total = 1;
    for (int k : n) total *= (size_t)k;
    data.assign(total, 0);
  }
  void next(std::vector<Tag>& tags, int64_t, int64_t) override {
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME) continue;
      for (size_t d = 0; d < stops.size(); d++)
        if (t.channel == stops[d] && last_start >= 0 && seen[d] < 0 && t.time - last_start < widths[d] * n_bins[d]) seen[d] = t.time - last_start;
      if (last_start >= 0 && std::all_of(seen.begin(), seen.end(), [](int64_t v) { return v >= 0; })) {
        size_t flat = 0;
        for (size_t d = 0; d < stops.size(); d++) flat = flat * n_bins[d] + (size_t)(seen[d] / widths[d]);
        data[flat]++;
        last_start = -1;
      }
      if (t.channel == start) last_start = t.time, starts++, std::fill(seen.begin(), seen.end(), -1);
    }
  }
  void clear_impl() override {
    std::fill(data.begin(), data.end(), 0);
    last_start = -1, starts = 0;
  }
  std::vector<uint64_t> marginal(int dim) const {
    std::vector<uint64_t> r(n_bins.at(dim));
    for (size_t flat = 0; flat < data.size(); flat++) {
      size_t rest = flat;
      for (int d = (int)stops.size() - 1; d > dim; d--) rest /= n_bins[d];
      r[rest % n_bins[dim]] += data[flat];
    }
    return r;
  }
};
struct HistNDData : Object {
  std::vector<int> n_bins;
  std::vector<int64_t> widths;
  std::vector<int32_t> data;
  std::vector<std::vector<uint64_t>> marginals;
  uint64_t starts;
  explicit HistNDData(const HistND& m) : n_bins(m.n_bins), widths(m.widths), data(m.data), starts(m.starts) {
    for (size_t k = 0; k < n_bins.size(); k++) marginals.push_back(m.marginal((int)k));
  }
};

// Every click after a start, until the next start, counted by its time since that start.
struct StartStop : Measurement {
  int click, start;
  int64_t binwidth, last_start = -1;
  std::map<int64_t, uint64_t> data;  // bin -> count
  StartStop(void* t, int c, int s, int64_t w) : Measurement(t), click(c), start(s), binwidth(w) {}
  void next(std::vector<Tag>& tags, int64_t, int64_t) override {
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME) continue;
      if (t.channel == click && last_start >= 0) data[(t.time - last_start) / binwidth]++;
      if (t.channel == start) last_start = t.time;
    }
  }
  void clear_impl() override { data.clear(), last_start = -1; }
};

// TimeDifferences with one histogram index per dimension: a tag on next_channels[d] steps
// dimension d (a rollover when it wraps), one on sync_channels[d] sets it back to 0.
struct DifferencesND : Measurement {
  int click, start;
  std::vector<int> next_ch, sync_ch, n_hist;
  int64_t binwidth;
  int n_bins;
  std::vector<int> index;
  std::vector<uint64_t> rollovers, max_rollovers;
  std::vector<int32_t> data;
  int64_t last_start = -1;
  DifferencesND(void* t, int c, int s, std::vector<int> nx, std::vector<int> sy, std::vector<int> nh, int64_t w, int n)
      : Measurement(t), click(c), start(s), next_ch(nx), sync_ch(sy), n_hist(nh), binwidth(w), n_bins(n), index(nx.size()), rollovers(nx.size()), max_rollovers(nx.size()) {
    size_t total = (size_t)n;
    for (int k : nh) total *= (size_t)k;
    data.assign(total, 0);
  }
  bool done() const {
    for (size_t d = 0; d < rollovers.size(); d++)
      if (max_rollovers[d] > 0 && rollovers[d] >= max_rollovers[d]) return true;
    return false;
  }
  void next(std::vector<Tag>& tags, int64_t, int64_t) override {
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME || done()) continue;
      for (size_t d = 0; d < next_ch.size(); d++) {
        if (t.channel == next_ch[d] && ++index[d] == n_hist[d]) index[d] = 0, rollovers[d]++;
        if (d < sync_ch.size() && t.channel == sync_ch[d]) index[d] = 0;
      }
      if (t.channel == click && last_start >= 0 && !done()) {
        int64_t bin = (t.time - last_start) / binwidth;
        size_t flat = 0;
        for (size_t d = 0; d < index.size(); d++) flat = flat * n_hist[d] + index[d];
        if (bin < n_bins) data[flat * n_bins + bin]++;
      }
      if (t.channel == start) last_start = t.time;
    }
  }
  void clear_impl() override {
    std::fill(data.begin(), data.end(), 0);
    std::fill(index.begin(), index.end(), 0);
    std::fill(rollovers.begin(), rollovers.end(), 0);
    last_start = -1;
  }
};

// Pairs of signal_1 and signal_2 tags that both lie within the coincidence window of one idler
// tag, counted by signal_2 - signal_1 in bins centred on zero; g2 relates them to the heralded
// singles.
struct HeraldedG2 : Measurement {
  int s1, s2, idler;
  int64_t window, binwidth;
  int n_bins;
  std::vector<uint64_t> counts;
  std::deque<std::pair<Tag, bool>> recent;  // the tags of the last two windows; idlers: done yet
  uint64_t heralds = 0, heralded1 = 0, heralded2 = 0;
  Iterator* coincidences = nullptr;  // its coincidence channel
  int coincidence_channel = CHANNEL_UNUSED;
  HeraldedG2(void* t, int a, int b, int i, int64_t w, int64_t bw, int n) : Measurement(t), s1(a), s2(b), idler(i), window(w), binwidth(bw), n_bins(n), counts(n) {}
  ~HeraldedG2() override { destroy(coincidences); }
  void next(std::vector<Tag>& tags, int64_t, int64_t) override {
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME || (t.channel != s1 && t.channel != s2 && t.channel != idler)) continue;
      // An idler's window is complete once a tag comes after it.
      for (auto& e : recent)
        if (e.first.channel == idler && !e.second && e.first.time < t.time - window) herald(e.first.time), e.second = true;
      while (!recent.empty() && recent.front().first.time < t.time - 2 * window) recent.pop_front();
      recent.push_back({t, false});
    }
  }
  void herald(int64_t h) {
    heralds++;
    std::vector<int64_t> a, b;
    for (auto& e : recent)
      if (std::llabs(e.first.time - h) <= window) {
        if (e.first.channel == s1) a.push_back(e.first.time);
        if (e.first.channel == s2) b.push_back(e.first.time);
      }
    heralded1 += !a.empty(), heralded2 += !b.empty();
    int64_t half = binwidth * n_bins / 2;
    for (int64_t x : a)
      for (int64_t y : b)
        if (y - x + half >= 0 && (y - x + half) / binwidth < n_bins) counts[(y - x + half) / binwidth]++;
  }
  void clear_impl() override {
    std::fill(counts.begin(), counts.end(), 0);
    recent.clear();
    heralds = heralded1 = heralded2 = 0;
  }
  std::vector<double> g2() const {
    std::vector<double> r;
    double expected = heralds ? (double)heralded1 * heralded2 / heralds : 0;
    for (uint64_t c : counts) r.push_back(expected > 0 ? c / expected : 0);
    return r;
  }
};
struct HeraldedG2Data : Object {
  std::vector<double> g2;
  std::vector<int64_t> index;
  HeraldedG2Data(std::vector<double> g, std::vector<int64_t> i) : g2(g), index(i) {}
};

// A correlation of every pair of the channels, in bins centred on zero.
struct CorrelationPairs : Measurement {
  std::vector<int> inputs;
  int64_t binwidth;
  int n_bins;
  std::map<int, int64_t> last;
  std::map<std::pair<int, int>, std::vector<uint64_t>> data;
  CorrelationPairs(void* t, std::vector<int> c, int64_t w, int n) : Measurement(t), inputs(c), binwidth(w), n_bins(n) {}
  void next(std::vector<Tag>& tags, int64_t, int64_t) override {
    int64_t half = binwidth * n_bins / 2;
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME || std::find(inputs.begin(), inputs.end(), t.channel) == inputs.end()) continue;
      for (auto& kv : last) {
        if (kv.first == t.channel) continue;
        int64_t d = t.time - kv.second + half;
        auto key = std::make_pair(kv.first, t.channel);
        auto& h = data[key];
        h.resize(n_bins);
        if (d >= 0 && d / binwidth < n_bins) h[d / binwidth]++;
      }
      last[t.channel] = t.time;
    }
  }
  void clear_impl() override { data.clear(), last.clear(); }
};

// On each trigger tag, one row: the tags each channel had since the last trigger, up to
// max_triggers rows.
struct Sampler : Measurement {
  int trigger;
  std::vector<int> inputs;
  uint32_t max_triggers;
  std::vector<int64_t> counts;
  std::vector<std::vector<int64_t>> rows;
  Sampler(void* t, int tr, std::vector<int> c, uint32_t m) : Measurement(t), trigger(tr), inputs(c), max_triggers(m), counts(c.size()) {}
  void next(std::vector<Tag>& tags, int64_t, int64_t) override {
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME) continue;
      for (size_t i = 0; i < inputs.size(); i++) counts[i] += t.channel == inputs[i];
      if (t.channel != trigger) continue;
      std::vector<int64_t> row{t.time};
      row.insert(row.end(), counts.begin(), counts.end());
      rows.push_back(row);
      if (rows.size() > max_triggers) rows.erase(rows.begin());
      std::fill(counts.begin(), counts.end(), 0);
    }
  }
  void clear_impl() override { rows.clear(), std::fill(counts.begin(), counts.end(), 0); }
};

// After a trigger tag, for window_size ps, the level changes of each event channel: a tag on c
// is a rise (HIGH), one on -c a fall (LOW), timed from the trigger. n_traces triggers in a row are
// kept, at most n_max_events events a channel.
struct Scope : Measurement {
  struct Event {
    int64_t time;
    int32_t state, pad;
  };
  std::vector<int> inputs;
  int trigger;
  int64_t window;
  int n_traces, n_max;
  std::vector<std::vector<Event>> data;
  int64_t trigger_time = -1;
  int traces = 0;
  Scope(void* t, std::vector<int> in, int tr, int64_t w, int n, int mx) : Measurement(t), inputs(in), trigger(tr), window(w), n_traces(n), n_max(mx), data(in.size()) {}
  void next(std::vector<Tag>& tags, int64_t, int64_t end) override {
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME) continue;
      if (trigger_time >= 0 && t.time - trigger_time >= window) trigger_time = -1;
      if (trigger_time >= 0)
        for (size_t i = 0; i < inputs.size(); i++)
          if ((t.channel == inputs[i] || t.channel == -inputs[i]) && (int)data[i].size() < n_max)
            data[i].push_back(Event{t.time - trigger_time, t.channel == inputs[i] ? 1 : 2, 0});
      if (t.channel == trigger && trigger_time < 0 && traces < n_traces) trigger_time = t.time, traces++;
    }
    if (trigger_time >= 0 && end - trigger_time >= window) trigger_time = -1;
  }
  void clear_impl() override {
    for (auto& d : data) d.clear();
    trigger_time = -1, traces = 0;
  }
  bool ready() const { return traces >= n_traces && trigger_time < 0; }
};

}  // namespace

// ---- log and custom bins -------------------------------------------------------------------

// A histogram on the given edges; the channels of its gates are checked and registered too.
static void* edge_histogram(void* tagger, int click, int start, const std::vector<int64_t>& edges, void* click_gate, void* start_gate) {
  std::vector<int> all{click, start};
  for (void* g : {click_gate, start_gate})
    if (g) all.insert(all.end(), {static_cast<ChannelGate*>(g)->open, static_cast<ChannelGate*>(g)->close});
  return create<EdgeHistogram>(tagger, all, click, start, edges, click_gate, start_gate);
}
EXPORT void* CSharp_new_HistogramLogBins__SWIG_1(void* a1, int32_t a2, int32_t a3, double a4, double a5, int32_t a6, void* a7, void* a8) {
  if (!check(a6 > 0 && a5 > a4, "n_bins must be positive and exp_stop above exp_start")) return nullptr;
  // Edges at 10^exp seconds, exp spaced evenly from exp_start to exp_stop.
  std::vector<int64_t> edges;
  for (int i = 0; i <= a6; i++) edges.push_back((int64_t)std::llround(std::pow(10.0, a4 + (a5 - a4) * i / a6) * 1e12));
  if (!check(std::adjacent_find(edges.begin(), edges.end(), std::greater_equal<int64_t>()) == edges.end(), "the bins are narrower than 1 ps")) return nullptr;
  return edge_histogram(a1, a2, a3, edges, a7, a8);
}
EXPORT void* CSharp_new_HistogramLogBins__SWIG_2(void* a1, int32_t a2, int32_t a3, double a4, double a5, int32_t a6, void* a7) { return CSharp_new_HistogramLogBins__SWIG_1(a1, a2, a3, a4, a5, a6, a7, nullptr); }
EXPORT void* CSharp_new_HistogramLogBins__SWIG_3(void* a1, int32_t a2, int32_t a3, double a4, double a5, int32_t a6) { return CSharp_new_HistogramLogBins__SWIG_1(a1, a2, a3, a4, a5, a6, nullptr, nullptr); }
EXPORT void* CSharp_new_HistogramCustomBins__SWIG_0(void* a1, int32_t a2, int32_t a3, void* a4, void* a5, void* a6) {
  auto& e = llvec(a4);
  if (!check(e.size() >= 2 && std::adjacent_find(e.begin(), e.end(), std::greater_equal<int64_t>()) == e.end(), "binedges must rise strictly, at least two of them")) return nullptr;
  return edge_histogram(a1, a2, a3, e, a5, a6);
}
EXPORT void* CSharp_new_HistogramCustomBins__SWIG_1(void* a1, int32_t a2, int32_t a3, void* a4, void* a5) { return CSharp_new_HistogramCustomBins__SWIG_0(a1, a2, a3, a4, a5, nullptr); }
EXPORT void* CSharp_new_HistogramCustomBins__SWIG_2(void* a1, int32_t a2, int32_t a3, void* a4) { return CSharp_new_HistogramCustomBins__SWIG_0(a1, a2, a3, a4, nullptr, nullptr); }
EXPORT void* CSharp_HistogramLogBins_getBinEdges(void* a1) { READ(EdgeHistogram); return array(m->edges); }
EXPORT void* CSharp_HistogramLogBins_getData(void* a1) { READ(EdgeHistogram); return array(m->counts); }
// Counts per ps of bin width and per start.
EXPORT void* CSharp_HistogramLogBins_getDataNormalizedCountsPerPs(void* a1) {
  READ(EdgeHistogram);
  std::vector<double> r;
  for (size_t i = 0; i < m->counts.size(); i++) r.push_back(m->n_starts ? (double)m->counts[i] / (m->edges[i + 1] - m->edges[i]) / m->n_starts : 0);
  return array(r);
}
EXPORT void* CSharp_HistogramLogBins_getDataNormalizedG2(void* a1) { READ(EdgeHistogram); return array(m->g2()); }
EXPORT void* CSharp_HistogramLogBins_getDataObject(void* a1) {
  READ(EdgeHistogram);
  return new EdgeHistogramData(*m);
}
#define EHD static_cast<EdgeHistogramData*>(a1)
EXPORT void* CSharp_HistogramLogBinsData_getCounts(void* a1) { return array(EHD->counts); }
EXPORT void* CSharp_HistogramLogBinsData_getG2(void* a1) { return array(EHD->g2); }
EXPORT void* CSharp_HistogramLogBinsData_getG2Normalization(void* a1) { return array(EHD->normalization); }
EXPORT int64_t CSharp_HistogramLogBinsData_accumulation_time_click_get(void* a1) { return EHD->click_time; }
EXPORT int64_t CSharp_HistogramLogBinsData_accumulation_time_start_get(void* a1) { return EHD->start_time; }
EXPORT int64_t CSharp_HistogramLogBinsData_capture_duration_get(void* a1) { return EHD->capture; }

// ---- 2D and ND -----------------------------------------------------------------------------

EXPORT void* CSharp_new_HistogramND(void* a1, int32_t a2, void* a3, void* a4, void* a5) {
  auto &stops = ivec(a3), &n = ivec(a5);
  auto& w = llvec(a4);
  if (!check(!stops.empty() && stops.size() == w.size() && w.size() == n.size(), "stop_channels, binwidths and n_bins must have one entry per dimension")) return nullptr;
  for (size_t d = 0; d < n.size(); d++)
    if (!positive(w[d], "binwidth") || !positive(n[d], "n_bins")) return nullptr;
  std::vector<int> all = stops;
  all.push_back(a2);
  return create<HistND>(a1, all, a2, stops, w, n);
}
EXPORT void* CSharp_new_Histogram2D(void* a1, int32_t a2, int32_t a3, int32_t a4, int64_t a5, int64_t a6, int32_t a7, int32_t a8) {
  Vec<int> stops, n;
  Vec<int64_t> w;
  stops.v = {a3, a4}, n.v = {a7, a8}, w.v = {a5, a6};
  return CSharp_new_HistogramND(a1, a2, &stops, &w, &n);
}
static void* nd_index(HistND* m, int dim) {
  if (dim < 0 || dim >= (int)m->n_bins.size()) {
    tt_error(TT_RANGE_ERROR, "no dimension " + std::to_string(dim));
    return nullptr;
  }
  return array(steps(m->n_bins[dim], m->widths[dim], 0));
}
EXPORT void* CSharp_HistogramND_getData(void* a1) { READ(HistND); return array(m->data); }
EXPORT void* CSharp_HistogramND_getIndex__SWIG_0(void* a1, int32_t a2) { READ(HistND); return nd_index(m, a2); }
EXPORT void* CSharp_HistogramND_getIndex__SWIG_1(void* a1) { return CSharp_HistogramND_getIndex__SWIG_0(a1, 0); }
EXPORT void* CSharp_Histogram2D_getIndex_1(void* a1) { return CSharp_HistogramND_getIndex__SWIG_0(a1, 0); }
EXPORT void* CSharp_Histogram2D_getIndex_2(void* a1) { return CSharp_HistogramND_getIndex__SWIG_0(a1, 1); }
EXPORT void* CSharp_HistogramND_getDataObject(void* a1) {
  READ(HistND);
  return new HistNDData(*m);
}
EXPORT void* CSharp_Histogram2D_getDataObject(void* a1) { return CSharp_HistogramND_getDataObject(a1); }
#define HND static_cast<HistNDData*>(a1)
static bool has_dim(HistNDData* d, int dim) {
  if (dim >= 0 && dim < (int)d->n_bins.size()) return true;
  tt_error(TT_RANGE_ERROR, "no dimension " + std::to_string(dim));
  return false;
}
EXPORT void* CSharp_HistogramNDData_getBins(void* a1) { return array(HND->n_bins); }
EXPORT void* CSharp_HistogramNDData_getBinwidths(void* a1) { return array(HND->widths); }
EXPORT void* CSharp_HistogramNDData_getData(void* a1) {
  std::vector<uint64_t> shape(HND->n_bins.begin(), HND->n_bins.end());
  return new Array<int32_t>(HND->data, shape);
}
// Each bin's share of the starts.
EXPORT void* CSharp_HistogramNDData_getDataNormalized(void* a1) {
  std::vector<double> r;
  for (int32_t c : HND->data) r.push_back(HND->starts ? (double)c / HND->starts : 0);
  return new Array<double>(r, std::vector<uint64_t>(HND->n_bins.begin(), HND->n_bins.end()));
}
EXPORT void* CSharp_HistogramNDData_getIndex(void* a1, int32_t a2) { return has_dim(HND, a2) ? array(steps(HND->n_bins[a2], HND->widths[a2], 0)) : nullptr; }
EXPORT void* CSharp_HistogramNDData_getHistogram1D(void* a1, int32_t a2) { return has_dim(HND, a2) ? array(HND->marginals[a2]) : nullptr; }
EXPORT uint64_t CSharp_HistogramNDData_getTotalStarts(void* a1) { return HND->starts; }
EXPORT void* CSharp_Histogram2DData_getBins(void* a1) { return CSharp_HistogramNDData_getBins(a1); }
EXPORT void* CSharp_Histogram2DData_getBinwidths(void* a1) { return CSharp_HistogramNDData_getBinwidths(a1); }
EXPORT void* CSharp_Histogram2DData_getIndex(void* a1, int32_t a2) { return CSharp_HistogramNDData_getIndex(a1, a2); }
EXPORT void* CSharp_Histogram2DData_getHistogram1D(void* a1, int32_t a2) { return CSharp_HistogramNDData_getHistogram1D(a1, a2); }
EXPORT uint64_t CSharp_Histogram2DData_getTotalStarts(void* a1) { return HND->starts; }

// ---- StartStop, TimeDifferencesND, HeraldedG2, CorrelationPairs, Sampler -------------------

EXPORT void* CSharp_new_StartStop__SWIG_0(void* a1, int32_t a2, int32_t a3, int64_t a4) {
  if (!positive(a4, "binwidth")) return nullptr;
  return create<StartStop>(a1, {a2, a3}, a2, a3 == CHANNEL_UNUSED ? a2 : a3, a4);
}
EXPORT void* CSharp_new_StartStop__SWIG_1(void* a1, int32_t a2, int32_t a3) { return CSharp_new_StartStop__SWIG_0(a1, a2, a3, 1000); }
EXPORT void* CSharp_new_StartStop__SWIG_2(void* a1, int32_t a2) { return CSharp_new_StartStop__SWIG_0(a1, a2, CHANNEL_UNUSED, 1000); }

EXPORT void* CSharp_new_TimeDifferencesND(void* a1, int32_t a2, int32_t a3, void* a4, void* a5, void* a6, int64_t a7, int32_t a8) {
  auto &next = ivec(a4), &sync = ivec(a5), &n = ivec(a6);
  if (!positive(a7, "binwidth") || !positive(a8, "n_bins")) return nullptr;
  if (!check(next.size() == n.size() && sync.size() <= n.size() && std::all_of(n.begin(), n.end(), [](int k) { return k > 0; }), "next_channels and n_histograms must match, n_histograms positive")) return nullptr;
  std::vector<int> all{a2, a3};
  all.insert(all.end(), next.begin(), next.end());
  all.insert(all.end(), sync.begin(), sync.end());
  return create<DifferencesND>(a1, all, a2, a3, next, sync, n, a7, a8);
}
EXPORT void* CSharp_TimeDifferencesND_getIndex(void* a1) { READ(DifferencesND); return array(steps(m->n_bins, m->binwidth, 0)); }
EXPORT void* CSharp_TimeDifferencesND_getHistogramIndex(void* a1) { READ(DifferencesND); return array(m->index); }
EXPORT void* CSharp_TimeDifferencesND_getRollovers(void* a1) { READ(DifferencesND); return array(m->rollovers); }
EXPORT void CSharp_TimeDifferencesND_setMaxRollovers(void* a1, void* a2) {
  READ(DifferencesND);
  auto& v = static_cast<Vec<uint64_t>*>(a2)->v;
  if (v.size() != m->max_rollovers.size()) return tt_error(TT_ARGUMENT_ERROR, "one maximum per dimension");
  m->max_rollovers = v;
}

EXPORT void* CSharp_new_HeraldedG2__SWIG_0(void* a1, int32_t a2, int32_t a3, int32_t a4, int64_t a5, int64_t a6, int32_t a7) {
  if (!positive(a5, "coincidence_window") || !positive(a6, "binwidth") || !positive(a7, "n_bins")) return nullptr;
  auto* m = static_cast<HeraldedG2*>(static_cast<Iterator*>(create<HeraldedG2>(a1, {a2, a3, a4}, a2, a3, a4, a5, a6, a7)));
  if (m) m->coincidences = heralded_channel(a1, a4, a2, a3, a5, m->coincidence_channel);
  return m ? static_cast<Iterator*>(m) : nullptr;
}
EXPORT int32_t CSharp_HeraldedG2_getCoincidenceChannel(void* a1) { return as<HeraldedG2>(a1)->coincidence_channel; }
EXPORT void* CSharp_new_HeraldedG2__SWIG_1(void* a1, int32_t a2, int32_t a3, int32_t a4, int64_t a5, int64_t a6) { return CSharp_new_HeraldedG2__SWIG_0(a1, a2, a3, a4, a5, a6, 1000); }
EXPORT void* CSharp_new_HeraldedG2__SWIG_2(void* a1, int32_t a2, int32_t a3, int32_t a4, int64_t a5) { return CSharp_new_HeraldedG2__SWIG_0(a1, a2, a3, a4, a5, 1000, 1000); }
EXPORT void* CSharp_HeraldedG2_getDataObject(void* a1) {
  READ(HeraldedG2);
  return new HeraldedG2Data(m->g2(), steps(m->n_bins, m->binwidth, -m->binwidth * m->n_bins / 2));
}
EXPORT void* CSharp_HeraldedG2Data_getG2(void* a1) { return array(static_cast<HeraldedG2Data*>(a1)->g2); }
EXPORT void* CSharp_HeraldedG2Data_getIndex(void* a1) { return array(static_cast<HeraldedG2Data*>(a1)->index); }

EXPORT void* CSharp_new_CorrelationPairs__SWIG_0(void* a1, void* a2, int64_t a3, int32_t a4) {
  if (!positive(a3, "binwidth") || !positive(a4, "n_bins")) return nullptr;
  return create<CorrelationPairs>(a1, ivec(a2), ivec(a2), a3, a4);
}
EXPORT void* CSharp_new_CorrelationPairs__SWIG_1(void* a1, void* a2, int64_t a3) { return CSharp_new_CorrelationPairs__SWIG_0(a1, a2, a3, 1000); }
EXPORT void* CSharp_new_CorrelationPairs__SWIG_2(void* a1, void* a2) { return CSharp_new_CorrelationPairs__SWIG_0(a1, a2, 1000, 1000); }
EXPORT void* CSharp_CorrelationPairs_getIndex(void* a1) { READ(CorrelationPairs); return array(steps(m->n_bins, m->binwidth, -m->binwidth * m->n_bins / 2)); }
EXPORT void* CSharp_CorrelationPairs_getDataObject(void* a1) {
  READ(CorrelationPairs);
  auto* d = new Vec<int64_t>();
  d->v = steps(m->n_bins, m->binwidth, -m->binwidth * m->n_bins / 2);
  return d;
}
EXPORT void* CSharp_CorrelationPairsData_getIndex(void* a1) { return array(static_cast<Vec<int64_t>*>(a1)->v); }

EXPORT void* CSharp_new_Sampler(void* a1, int32_t a2, void* a3, uint32_t a4) {
  if (!positive(a4, "max_triggers")) return nullptr;
  std::vector<int> all = ivec(a3);
  all.push_back(a2);
  return create<Sampler>(a1, all, a2, ivec(a3), a4);
}

EXPORT void* CSharp_new_Scope__SWIG_0(void* a1, void* a2, int32_t a3, int64_t a4, int32_t a5, int32_t a6) {
  if (!positive(a4, "window_size") || !positive(a5, "n_traces") || !positive(a6, "n_max_events")) return nullptr;
  std::vector<int> all = ivec(a2);
  all.push_back(a3);
  return create<Scope>(a1, all, ivec(a2), a3, a4, a5, a6);
}
EXPORT void* CSharp_new_Scope__SWIG_1(void* a1, void* a2, int32_t a3, int64_t a4, int32_t a5) { return CSharp_new_Scope__SWIG_0(a1, a2, a3, a4, a5, 1000); }
EXPORT void* CSharp_new_Scope__SWIG_2(void* a1, void* a2, int32_t a3, int64_t a4) { return CSharp_new_Scope__SWIG_0(a1, a2, a3, a4, 1, 1000); }
EXPORT void* CSharp_new_Scope__SWIG_3(void* a1, void* a2, int32_t a3) { return CSharp_new_Scope__SWIG_0(a1, a2, a3, 1000000000, 1, 1000); }
EXPORT void* CSharp_Scope_getData(void* a1) {
  READ(Scope);
  auto* r = new Vec<std::vector<Scope::Event>>();
  r->v = m->data;
  return r;
}
EXPORT int64_t CSharp_Scope_getWindowSize(void* a1) { READ(Scope); return m->window; }
EXPORT int CSharp_Scope_ready(void* a1) { READ(Scope); return m->ready(); }
EXPORT int32_t CSharp_Scope_triggered(void* a1) { READ(Scope); return m->traces; }
#define EVV static_cast<Vec<std::vector<Scope::Event>>*>(a1)->v
EXPORT int32_t CSharp_EventVectorVector_size(void* a1) { return (int32_t)EVV.size(); }
EXPORT int32_t CSharp_EventVectorVector_itemSize(void* a1, int32_t a2) { return (int32_t)EVV.at(a2).size(); }
EXPORT void CSharp_EventVectorVector_get(void* a1, int32_t a2, void* a3) { memcpy(a3, EVV.at(a2).data(), EVV.at(a2).size() * sizeof(Scope::Event)); }
