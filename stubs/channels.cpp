// STAND-IN for the native time-tagger library (see common.h): virtual channels. Each gets new
// channel numbers from its tagger and adds its tags to every block before the measurements see
// it, whether or not it is running. Default coincidence window 1000 ps, timestamp Last.
#include <deque>
#include "channels.h"

namespace {

// All tags of the inputs on one channel; counts per input.
struct Combiner : VirtualChannel {
  std::vector<int> inputs;
  std::vector<int64_t> counts;
  Combiner(void* t, std::vector<int> in) : VirtualChannel(t), inputs(in), counts(in.size()) {}
  void produce(const std::vector<Tag>& in, int64_t, int64_t, std::vector<Tag>& out) override {
    for (const Tag& t : in) {
      int i = index_of(inputs, t.channel);
      if (t.type != TAG_TIME || i == (int)inputs.size()) continue;
      counts[i]++;
      emit(out, outputs[0], t.time);
    }
  }
  void clear_impl() override { std::fill(counts.begin(), counts.end(), 0); }
};

// One tag per group whenever every channel of the group has a tag within the window; the tags
// that made a coincidence are used up.
struct Coincidences : VirtualChannel {
  std::vector<std::vector<int>> groups;
  std::vector<std::map<int, int64_t>> last;
  int64_t window;
  int timestamp;  // 0 last, 1 average, 2 first, 3 first listed channel
  Coincidences(void* t, std::vector<std::vector<int>> g, int64_t w, int ts) : VirtualChannel(t), groups(g), last(g.size()), window(w), timestamp(ts) {}
  void produce(const std::vector<Tag>& in, int64_t, int64_t, std::vector<Tag>& out) override {
    for (const Tag& t : in) {
      if (t.type != TAG_TIME) continue;
      for (size_t g = 0; g < groups.size(); g++) {
        if (index_of(groups[g], t.channel) == (int)groups[g].size()) continue;
        auto& seen = last[g];
        seen[t.channel] = t.time;
        bool all = true;
        int64_t first = t.time, sum = 0;
        for (int c : groups[g]) {
          all = all && seen.count(c) && t.time - seen[c] <= window;
          if (!all) break;
          first = std::min(first, seen[c]);
          sum += seen[c] - t.time;
        }
        if (!all) continue;
        int64_t n = (int64_t)groups[g].size();
        int64_t time = timestamp == 1 ? t.time + sum / n : timestamp == 2 ? first : timestamp == 3 ? seen[groups[g][0]] : t.time;
        emit(out, outputs[g], time);
        seen.clear();
      }
    }
  }
  void clear_impl() override {
    for (auto& s : last) s.clear();
  }
};

// Each input again, later by delay.
struct Delayed : VirtualChannel {
  std::vector<int> inputs;
  int64_t delay;
  Delayed(void* t, std::vector<int> in, int64_t d) : VirtualChannel(t), inputs(in), delay(d) {}
  void produce(const std::vector<Tag>& in, int64_t, int64_t, std::vector<Tag>& out) override {
    for (const Tag& t : in) {
      int i = index_of(inputs, t.channel);
      if (t.type == TAG_TIME && i < (int)inputs.size()) emit(out, outputs[i], t.time + delay);
    }
  }
};

// Inputs pass while the gate is open: a tag on the start channel opens it, one on the stop
// channel closes it.
struct Gated : VirtualChannel {
  std::vector<int> inputs;
  int open_ch, close_ch;
  bool open;
  Gated(void* t, std::vector<int> in, int o, int c, int initial) : VirtualChannel(t), inputs(in), open_ch(o), close_ch(c), open(initial == 1) {}
  void produce(const std::vector<Tag>& in, int64_t, int64_t, std::vector<Tag>& out) override {
    for (const Tag& t : in) {
      if (t.type != TAG_TIME) continue;
      if (t.channel == open_ch) open = true;
      if (t.channel == close_ch) open = false;
      int i = index_of(inputs, t.channel);
      if (open && i < (int)inputs.size()) emit(out, outputs[i], t.time);
    }
  }
};

// A tag of a filter channel passes only when a trigger tag came after the last one that passed.
struct Filter : VirtualChannel {
  std::vector<int> filtered, triggers;
  std::vector<bool> armed;
  Filter(void* t, std::vector<int> f, std::vector<int> tr) : VirtualChannel(t), filtered(f), triggers(tr), armed(f.size()) {}
  void produce(const std::vector<Tag>& in, int64_t, int64_t, std::vector<Tag>& out) override {
    for (const Tag& t : in) {
      if (t.type != TAG_TIME) continue;
      if (index_of(triggers, t.channel) < (int)triggers.size()) std::fill(armed.begin(), armed.end(), true);
      int i = index_of(filtered, t.channel);
      if (i < (int)filtered.size() && armed[i]) {
        armed[i] = false;
        emit(out, outputs[i], t.time);
      }
    }
  }
};

// A rising edge (channel c) and the next falling edge (-c) within the search window give one tag
// halfway between them.
struct Discriminator : VirtualChannel {
  std::vector<int> inputs;
  int64_t search_window;
  std::map<int, int64_t> rising;
  Discriminator(void* t, std::vector<int> in, int64_t w) : VirtualChannel(t), inputs(in), search_window(w) {}
  void produce(const std::vector<Tag>& in, int64_t, int64_t, std::vector<Tag>& out) override {
    for (const Tag& t : in) {
      if (t.type != TAG_TIME) continue;
      int i = index_of(inputs, t.channel), j = index_of(inputs, -t.channel);
      if (i < (int)inputs.size()) rising[t.channel] = t.time;
      if (j < (int)inputs.size() && rising.count(-t.channel)) {
        int64_t r = rising[-t.channel];
        if (t.time - r <= search_window) emit(out, outputs[j], r + (t.time - r) / 2);
        rising.erase(-t.channel);
      }
    }
  }
};

// Each tag of the input channel, moved to the average time of it and the latest tag of each
// combined channel.
struct Average : VirtualChannel {
  int input;
  std::vector<int> combined;
  std::map<int, int64_t> latest;
  Average(void* t, int i, std::vector<int> c) : VirtualChannel(t), input(i), combined(c) {}
  void produce(const std::vector<Tag>& in, int64_t, int64_t, std::vector<Tag>& out) override {
    for (const Tag& t : in) {
      if (t.type != TAG_TIME) continue;
      if (index_of(combined, t.channel) < (int)combined.size()) latest[t.channel] = t.time;
      if (t.channel != input) continue;
      int64_t sum = 0, n = 1;
      for (auto& kv : latest) sum += kv.second - t.time, n++;
      emit(out, outputs[0], t.time + sum / n);
    }
  }
};

// The count rate of the input over the last time window; a tag on the above channel when it
// rises over reference + hysteresis, on the below channel when it falls under reference - hysteresis.
struct RateTrigger : VirtualChannel {
  int input;
  double reference, hysteresis;
  int64_t window;
  std::deque<int64_t> recent;
  bool above = false, inject = false;
  RateTrigger(void* t, int i, double r, double h, int64_t w) : VirtualChannel(t), input(i), reference(r), hysteresis(h), window(w) {}
  double rate() const { return recent.size() / (window * 1e-12); }
  void produce(const std::vector<Tag>& in, int64_t begin, int64_t end, std::vector<Tag>& out) override {
    if (inject) emit(out, outputs[above ? 0 : 1], begin), inject = false;
    for (const Tag& t : in) {
      if (t.type != TAG_TIME || t.channel != input) continue;
      recent.push_back(t.time);
      while (recent.front() <= t.time - window) recent.pop_front();
      if (!above && rate() > reference + hysteresis) above = true, emit(out, outputs[0], t.time);
      if (above && rate() < reference - hysteresis) above = false, emit(out, outputs[1], t.time);
    }
    // The rate also falls when tags stop coming, so it is looked at again at the block end.
    while (!recent.empty() && recent.front() <= end - window) recent.pop_front();
    if (above && rate() < reference - hysteresis) above = false, emit(out, outputs[1], end - 1);
  }
};

// trigger() gives one tag, at the next tag of the base channel or at the start of the next block.
struct SingleTag : VirtualChannel {
  int base;
  int triggered = 0;
  SingleTag(void* t, int b) : VirtualChannel(t), base(b) {}
  void produce(const std::vector<Tag>& in, int64_t begin, int64_t, std::vector<Tag>& out) override {
    if (base == CHANNEL_UNUSED) {
      for (; triggered > 0; triggered--) emit(out, outputs[0], begin);
      return;
    }
    for (const Tag& t : in)
      if (triggered > 0 && t.type == TAG_TIME && t.channel == base) emit(out, outputs[0], t.time), triggered--;
  }
};

// Once, delay ps after creation and for length ps, the tags are lost as in an overflow.
struct Overflow : VirtualChannel {
  int64_t from = -1, delay, length;
  bool begun = false, ended = false;
  uint32_t missed = 0;
  Overflow(void* t, int64_t d, int64_t l) : VirtualChannel(t), delay(d), length(l) {}
  void produce(const std::vector<Tag>&, int64_t, int64_t, std::vector<Tag>&) override {}
  void next(std::vector<Tag>& tags, int64_t begin, int64_t end) override {
    if (from < 0) from = begin + delay;
    if (ended || end <= from) return;
    std::vector<Tag> kept;
    auto mark = [&](int64_t time) {
      if (!begun && from <= time) kept.push_back(Tag{TAG_OVERFLOW_BEGIN, 0, 0, 0, from}), begun = true;
      if (begun && !ended && from + length <= time) {
        kept.push_back(Tag{TAG_MISSED, 0, (uint16_t)std::min<uint32_t>(missed, 65535), 0, from + length});
        kept.push_back(Tag{TAG_OVERFLOW_END, 0, 0, 0, from + length}), ended = true;
      }
    };
    for (const Tag& t : tags) {
      mark(t.time);
      if (begun && !ended) missed++;
      else kept.push_back(t);
    }
    mark(end - 1);
    tags.swap(kept);
  }
};

// After a trigger tag, the first pulse from a front edge to a rear edge: its height, slope times
// its length, sorts it between the thresholds (ascending): below the first is below range, above
// the last above range, else photon channel k between thresholds k and k + 1. The tag lands at the
// front edge. A pulse that ends later than max_signal_delay after the trigger is dropped.
struct PhotonArrival : VirtualChannel {
  int trigger, front, rear;
  double slope;
  std::vector<double> thresholds;
  int64_t max_delay, last_trigger = -1, pulse = -1;
  PhotonArrival(void* t, int tr, int f, int r, double s, std::vector<double> th, int64_t d) : VirtualChannel(t), trigger(tr), front(f), rear(r), slope(s), thresholds(th), max_delay(d) {}
  int n_photon_channels() const { return std::max<int>(0, (int)thresholds.size() - 1); }
  void produce(const std::vector<Tag>& in, int64_t, int64_t, std::vector<Tag>& out) override {
    for (const Tag& t : in) {
      if (t.type != TAG_TIME) continue;
      if (t.channel == trigger) last_trigger = t.time, pulse = -1;
      if (t.channel == front && last_trigger >= 0 && pulse < 0) pulse = t.time;
      if (t.channel != rear || pulse < 0) continue;
      if (t.time - last_trigger <= max_delay) {
        double height = slope * double(t.time - pulse);
        int k = int(std::upper_bound(thresholds.begin(), thresholds.end(), height) - thresholds.begin());
        int n = n_photon_channels();
        emit(out, k == 0 ? outputs[n + 1] : k == (int)thresholds.size() ? outputs[n] : outputs[k - 1], pulse);
      }
      last_trigger = pulse = -1;
    }
  }
};

// A tag at each idler tag that has a signal tag within the window around it (HeraldedG2).
struct Heralded : VirtualChannel {
  int idler;
  std::vector<int> signals;
  int64_t window, last_signal = -1;
  std::deque<int64_t> idlers;  // waiting for a later signal
  Heralded(void* t, int i, std::vector<int> s, int64_t w) : VirtualChannel(t), idler(i), signals(s), window(w) {}
  void produce(const std::vector<Tag>& in, int64_t, int64_t, std::vector<Tag>& out) override {
    for (const Tag& t : in) {
      if (t.type != TAG_TIME) continue;
      while (!idlers.empty() && idlers.front() < t.time - window) idlers.pop_front();
      if (t.channel == idler) {
        if (last_signal >= 0 && t.time - last_signal <= window) emit(out, outputs[0], t.time);
        else idlers.push_back(t.time);
      }
      if (index_of(signals, t.channel) < (int)signals.size()) {
        last_signal = t.time;
        for (int64_t h : idlers) emit(out, outputs[0], h);
        idlers.clear();
      }
    }
  }
};

}  // namespace

// ---- entry points --------------------------------------------------------------------------

EXPORT void* CSharp_new_Combiner(void* a1, void* a2) { return make<Combiner>(a1, ivec(a2), 1, ivec(a2)); }
EXPORT int32_t CSharp_Combiner_getChannel(void* a1) { return as<Combiner>(a1)->outputs[0]; }
EXPORT void* CSharp_Combiner_getChannelCounts(void* a1) { VC(Combiner); return new Array<int64_t>(m->counts); }
EXPORT void* CSharp_Combiner_getData(void* a1) { return CSharp_Combiner_getChannelCounts(a1); }

EXPORT void* CSharp_new_Coincidences__SWIG_0(void* a1, void* a2, int64_t a3, int32_t a4) {
  auto& groups = static_cast<Vec<std::vector<int>>*>(a2)->v;
  std::vector<int> all;
  for (auto& g : groups) all.insert(all.end(), g.begin(), g.end());
  return make<Coincidences>(a1, all, groups.size(), groups, a3, a4);
}
EXPORT void* CSharp_new_Coincidences__SWIG_1(void* a1, void* a2, int64_t a3) { return CSharp_new_Coincidences__SWIG_0(a1, a2, a3, 0); }
EXPORT void* CSharp_Coincidences_getChannels(void* a1) { return int_vector(as<Coincidences>(a1)->outputs); }
EXPORT void CSharp_Coincidences_setCoincidenceWindow(void* a1, int64_t a2) { VC(Coincidences); m->window = a2; }
EXPORT void* CSharp_new_Coincidence__SWIG_0(void* a1, void* a2, int64_t a3, int32_t a4) {
  return make<Coincidences>(a1, ivec(a2), 1, std::vector<std::vector<int>>{ivec(a2)}, a3, a4);
}
EXPORT void* CSharp_new_Coincidence__SWIG_1(void* a1, void* a2, int64_t a3) { return CSharp_new_Coincidence__SWIG_0(a1, a2, a3, 0); }
EXPORT void* CSharp_new_Coincidence__SWIG_2(void* a1, void* a2) { return CSharp_new_Coincidence__SWIG_0(a1, a2, 1000, 0); }
EXPORT int32_t CSharp_Coincidence_getChannel(void* a1) { return as<Coincidences>(a1)->outputs[0]; }

EXPORT void* CSharp_new_DelayedChannels(void* a1, void* a2, int64_t a3) {
  if (a3 < 0) {
    tt_error(TT_ARGUMENT_ERROR, "delay must not be negative");
    return nullptr;
  }
  return make<Delayed>(a1, ivec(a2), ivec(a2).size(), ivec(a2), a3);
}
EXPORT void* CSharp_new_DelayedChannel(void* a1, int32_t a2, int64_t a3) {
  Vec<int> in;
  in.v = {a2};
  return CSharp_new_DelayedChannels(a1, &in, a3);
}
EXPORT int32_t CSharp_DelayedChannel_getChannel(void* a1) { return as<Delayed>(a1)->outputs[0]; }
EXPORT void* CSharp_DelayedChannels_getChannels(void* a1) { return int_vector(as<Delayed>(a1)->outputs); }
EXPORT void CSharp_DelayedChannels_setDelay(void* a1, int64_t a2) {
  if (a2 < 0) return tt_error(TT_ARGUMENT_ERROR, "delay must not be negative");
  VC(Delayed);
  m->delay = a2;
}

EXPORT void* CSharp_new_GatedChannels__SWIG_0(void* a1, void* a2, int32_t a3, int32_t a4, int32_t a5) {
  std::vector<int> all = ivec(a2);
  all.insert(all.end(), {a3, a4});
  return make<Gated>(a1, all, ivec(a2).size(), ivec(a2), a3, a4, a5);
}
EXPORT void* CSharp_new_GatedChannels__SWIG_1(void* a1, void* a2, int32_t a3, int32_t a4) { return CSharp_new_GatedChannels__SWIG_0(a1, a2, a3, a4, 0); }
EXPORT void* CSharp_GatedChannels_getChannels(void* a1) { return int_vector(as<Gated>(a1)->outputs); }
EXPORT void* CSharp_new_GatedChannel__SWIG_0(void* a1, int32_t a2, int32_t a3, int32_t a4, int32_t a5) {
  Vec<int> in;
  in.v = {a2};
  return CSharp_new_GatedChannels__SWIG_0(a1, &in, a3, a4, a5);
}
EXPORT void* CSharp_new_GatedChannel__SWIG_1(void* a1, int32_t a2, int32_t a3, int32_t a4) { return CSharp_new_GatedChannel__SWIG_0(a1, a2, a3, a4, 0); }
EXPORT int32_t CSharp_GatedChannel_getChannel(void* a1) { return as<Gated>(a1)->outputs[0]; }

EXPORT void* CSharp_new_ConditionalFilterChannel__SWIG_0(void* a1, void* a2, void* a3) {
  std::vector<int> all = ivec(a2);
  all.insert(all.end(), ivec(a3).begin(), ivec(a3).end());
  return make<Filter>(a1, all, ivec(a2).size(), ivec(a2), ivec(a3));
}
EXPORT void* CSharp_new_ConditionalFilterChannel__SWIG_1(void* a1, int32_t a2, void* a3) {
  Vec<int> in;
  in.v = {a2};
  return CSharp_new_ConditionalFilterChannel__SWIG_0(a1, &in, a3);
}
EXPORT int32_t CSharp_ConditionalFilterChannel_getChannel(void* a1) { return as<Filter>(a1)->outputs[0]; }
EXPORT void* CSharp_ConditionalFilterChannel_getChannels(void* a1) { return int_vector(as<Filter>(a1)->outputs); }

EXPORT void* CSharp_new_ConstantFractionDiscriminator(void* a1, void* a2, int64_t a3) {
  std::vector<int> all = ivec(a2);
  for (int c : ivec(a2)) all.push_back(-c);
  return make<Discriminator>(a1, all, ivec(a2).size(), ivec(a2), a3);
}
EXPORT void* CSharp_ConstantFractionDiscriminator_getChannels(void* a1) { return int_vector(as<Discriminator>(a1)->outputs); }

EXPORT void* CSharp_new_AverageChannel(void* a1, int32_t a2, void* a3) {
  std::vector<int> all = ivec(a3);
  all.push_back(a2);
  return make<Average>(a1, all, 1, a2, ivec(a3));
}
EXPORT int32_t CSharp_AverageChannel_getChannel(void* a1) { return as<Average>(a1)->outputs[0]; }

EXPORT void* CSharp_new_TriggerOnCountrate(void* a1, int32_t a2, double a3, double a4, int64_t a5) {
  if (a5 <= 0) {
    tt_error(TT_ARGUMENT_ERROR, "time_window must be positive");
    return nullptr;
  }
  return make<RateTrigger>(a1, {a2}, 2, a2, a3, a4, a5);
}
EXPORT int32_t CSharp_TriggerOnCountrate_getChannelAbove(void* a1) { return as<RateTrigger>(a1)->outputs[0]; }
EXPORT int32_t CSharp_TriggerOnCountrate_getChannelBelow(void* a1) { return as<RateTrigger>(a1)->outputs[1]; }
EXPORT void* CSharp_TriggerOnCountrate_getChannels(void* a1) { return int_vector(as<RateTrigger>(a1)->outputs); }
EXPORT double CSharp_TriggerOnCountrate_getCurrentCountrate(void* a1) { VC(RateTrigger); return m->rate(); }
EXPORT int CSharp_TriggerOnCountrate_isAbove(void* a1) { VC(RateTrigger); return m->above; }
EXPORT int CSharp_TriggerOnCountrate_isBelow(void* a1) { VC(RateTrigger); return !m->above; }
// Repeats the current state as a tag on its channel at the start of the next block.
EXPORT int CSharp_TriggerOnCountrate_injectCurrentState(void* a1) {
  VC(RateTrigger);
  m->inject = true;
  return true;
}

EXPORT void* CSharp_new_SyntheticSingleTag__SWIG_0(void* a1, int32_t a2) { return make<SingleTag>(a1, {a2}, 1, a2); }
EXPORT void* CSharp_new_SyntheticSingleTag__SWIG_1(void* a1) { return CSharp_new_SyntheticSingleTag__SWIG_0(a1, CHANNEL_UNUSED); }
EXPORT int32_t CSharp_SyntheticSingleTag_getChannel(void* a1) { return as<SingleTag>(a1)->outputs[0]; }
EXPORT void CSharp_SyntheticSingleTag_trigger(void* a1) {
  VC(SingleTag);
  m->triggered++;
}

EXPORT void* CSharp_new_OverflowInjector(void* a1, int64_t a2, int64_t a3) {
  if (a2 < 0 || a3 < 0) {
    tt_error(TT_ARGUMENT_ERROR, "delay and length must not be negative");
    return nullptr;
  }
  return make<Overflow>(a1, {}, 0, a2, a3);
}

EXPORT void* CSharp_new_ChannelGate__SWIG_0(int32_t a1, int32_t a2, int32_t a3) { return new ChannelGate(a1, a2, a3); }
EXPORT void* CSharp_new_ChannelGate__SWIG_1(int32_t a1, int32_t a2) { return CSharp_new_ChannelGate__SWIG_0(a1, a2, 0); }
EXPORT int32_t CSharp_ChannelGate_gate_open_channel_get(void* a1) { return static_cast<ChannelGate*>(a1)->open; }
EXPORT int32_t CSharp_ChannelGate_gate_close_channel_get(void* a1) { return static_cast<ChannelGate*>(a1)->close; }
EXPORT int32_t CSharp_ChannelGate_initial_get(void* a1) { return static_cast<ChannelGate*>(a1)->initial; }

// Photon channels first, then the above-range and the below-range channel.
EXPORT void* CSharp_new_PhotonNumberArrivalTime(void* a1, int32_t a2, int32_t a3, int32_t a4, double a5, void* a6, int64_t a7) {
  auto& th = static_cast<Vec<double>*>(a6)->v;
  if (th.empty() || !std::is_sorted(th.begin(), th.end()) || a7 <= 0) {
    tt_error(TT_ARGUMENT_ERROR, "thresholds must be given in rising order and max_signal_delay be positive");
    return nullptr;
  }
  return make<PhotonArrival>(a1, {a2, a3, a4}, th.size() + 1, a2, a3, a4, a5, th, a7);
}
EXPORT void* CSharp_PhotonNumberArrivalTime_getPhotonChannels(void* a1) {
  auto* m = as<PhotonArrival>(a1);
  return int_vector(std::vector<int>(m->outputs.begin(), m->outputs.begin() + m->n_photon_channels()));
}
EXPORT int32_t CSharp_PhotonNumberArrivalTime_getAboveRangeChannel(void* a1) { auto* m = as<PhotonArrival>(a1); return m->outputs[m->n_photon_channels()]; }
EXPORT int32_t CSharp_PhotonNumberArrivalTime_getBelowRangeChannel(void* a1) { auto* m = as<PhotonArrival>(a1); return m->outputs[m->n_photon_channels() + 1]; }
EXPORT double CSharp_PhotonNumberArrivalTime_getSlope(void* a1) { VC(PhotonArrival); return m->slope; }
EXPORT void CSharp_PhotonNumberArrivalTime_setSlope(void* a1, double a2) { VC(PhotonArrival); m->slope = a2; }
EXPORT int64_t CSharp_PhotonNumberArrivalTime_getMaxSignalDelay(void* a1) { VC(PhotonArrival); return m->max_delay; }
EXPORT void CSharp_PhotonNumberArrivalTime_setMaxSignalDelay(void* a1, int64_t a2) { VC(PhotonArrival); m->max_delay = a2; }
EXPORT void* CSharp_PhotonNumberArrivalTime_getThresholds(void* a1) {
  VC(PhotonArrival);
  auto* r = new Vec<double>();
  r->v = m->thresholds;
  return r;
}
// The number of thresholds stays, as the channels were made for it.
EXPORT void CSharp_PhotonNumberArrivalTime_setThresholds(void* a1, SpanInput a2) {
  VC(PhotonArrival);
  const double* p = static_cast<const double*>(a2.data);
  std::vector<double> th(p, p + a2.size);
  if (th.size() != m->thresholds.size() || !std::is_sorted(th.begin(), th.end())) return tt_error(TT_ARGUMENT_ERROR, "as many thresholds as before, in rising order");
  m->thresholds = th;
}

Iterator* heralded_channel(void* tagger, int idler, int signal_1, int signal_2, int64_t window, int& channel) {
  auto* it = static_cast<Iterator*>(make<Heralded>(tagger, {idler, signal_1, signal_2}, 1, idler, std::vector<int>{signal_1, signal_2}, window));
  channel = it ? static_cast<VirtualChannel*>(it)->outputs[0] : CHANNEL_UNUSED;
  return it;
}
