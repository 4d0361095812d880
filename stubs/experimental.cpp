// STAND-IN for the native time-tagger library (see common.h): the experimental signal simulation.
// Generators and transforms are virtual channels on new channel numbers; all randomness comes
// from one generator per object, seeded by the seed argument (a negative seed, the default,
// seeds from the system). Times are in ps, rates in 1/s.
#include <cmath>
#include <random>
#include "channels.h"

namespace {

struct Random : VirtualChannel {
  std::mt19937_64 rng;
  Random(void* t, int seed) : VirtualChannel(t), rng(seed < 0 ? std::random_device{}() : (uint64_t)seed) {}
  double uniform() { return std::uniform_real_distribution<double>(0, 1)(rng); }
  bool chance(double p) { return uniform() < p; }
  int64_t exponential(double mean) { return mean > 0 ? (int64_t)std::exponential_distribution<double>(1 / mean)(rng) : 0; }
};

// Tags spaced by uniformly random times in [lower, upper]; with a base channel, each base tag
// gives one tag a uniformly random time after it.
struct Uniform : Random {
  int64_t upper, lower, next_time = -1;
  int base;
  Uniform(void* t, int64_t u, int64_t l, int b, int seed) : Random(t, seed), upper(u), lower(l), base(b) {}
  int64_t draw() { return std::max<int64_t>(1, lower + (int64_t)(uniform() * (upper - lower))); }
  void produce(const std::vector<Tag>& in, int64_t begin, int64_t end, std::vector<Tag>& out) override {
    if (base != CHANNEL_UNUSED) {
      for (const Tag& t : in)
        if (t.type == TAG_TIME && t.channel == base) emit(out, outputs[0], t.time + draw());
      return;
    }
    if (next_time < 0) next_time = begin + draw();
    for (; next_time < end; next_time += draw()) emit(out, outputs[0], next_time);
  }
};

// The sequence holds the times between its tags, the first counted from the start. The pattern
// starts start_delay after creation, or after each base tag; repeated, the next run starts
// spacing after the last tag.
struct Pattern : VirtualChannel {
  std::vector<int64_t> sequence;
  bool repeat;
  int64_t start_delay, spacing;
  int base;
  int64_t next_time = -1;
  size_t pos = 0;
  bool active = false;
  Pattern(void* t, std::vector<int64_t> s, bool r, int64_t d, int64_t sp, int b) : VirtualChannel(t), sequence(s), repeat(r), start_delay(d), spacing(sp), base(b) {}
  void run_until(int64_t until, std::vector<Tag>& out) {
    while (active && next_time + sequence[pos] < until) {
      next_time += sequence[pos];
      emit(out, outputs[0], next_time);
      if (++pos == sequence.size()) {
        pos = 0;
        active = repeat;
        next_time += spacing;
      }
    }
  }
  void produce(const std::vector<Tag>& in, int64_t begin, int64_t end, std::vector<Tag>& out) override {
    if (base == CHANNEL_UNUSED && next_time < 0) next_time = begin + start_delay, active = true;
    for (const Tag& t : in)
      if (t.type == TAG_TIME && t.channel == base) {
        run_until(t.time, out);
        next_time = t.time + start_delay, pos = 0, active = true;
      }
    run_until(end, out);
  }
};

// Each input tag is detected with the given efficiency and moved by Gaussian jitter (its standard
// deviation); dark counts come at random at their rate; a detection blinds it for the dead time.
struct Detector : Random {
  int input;
  double efficiency, darkcount_rate, jitter, deadtime;
  int64_t next_dark = -1, last = INT64_MIN / 2;
  Detector(void* t, int i, double e, double d, double j, double dt, int seed) : Random(t, seed), input(i), efficiency(e), darkcount_rate(d), jitter(j), deadtime(dt) {}
  void produce(const std::vector<Tag>& in, int64_t begin, int64_t end, std::vector<Tag>& out) override {
    std::vector<int64_t> times;
    for (const Tag& t : in)
      if (t.type == TAG_TIME && t.channel == input && chance(efficiency))
        times.push_back(t.time + (jitter > 0 ? (int64_t)std::llround(std::normal_distribution<double>(0, jitter)(rng)) : 0));
    if (darkcount_rate > 0) {
      if (next_dark < 0) next_dark = begin + exponential(1e12 / darkcount_rate);
      for (; next_dark < end; next_dark += std::max<int64_t>(1, exponential(1e12 / darkcount_rate))) times.push_back(next_dark);
    }
    std::sort(times.begin(), times.end());
    for (int64_t t : times)
      if (t - last >= deadtime) emit(out, outputs[0], t), last = t;
  }
};

// Each input tag (an excitation) emits a Poisson number of photons, emission_rate on average,
// each an exponential time with mean lifetime later. Reactors switch lifetime or emission_rate to
// the next value of their list on each tag of their trigger channel.
struct Lifetime : Random {
  struct Reactor {
    int trigger;
    std::vector<double> values;
    bool repeat;
    size_t pos = 0;
    double* target;
  };
  int input;
  double lifetime, emission_rate;
  std::vector<Reactor> reactors;
  Lifetime(void* t, int i, double l, double e, int seed) : Random(t, seed), input(i), lifetime(l), emission_rate(e) {}
  void produce(const std::vector<Tag>& in, int64_t, int64_t, std::vector<Tag>& out) override {
    for (const Tag& t : in) {
      if (t.type != TAG_TIME) continue;
      for (Reactor& r : reactors)
        if (t.channel == r.trigger && r.pos < r.values.size()) {
          *r.target = r.values[r.pos++];
          if (r.repeat && r.pos == r.values.size()) r.pos = 0;
        }
      if (t.channel != input) continue;
      int n = std::poisson_distribution<int>(emission_rate)(rng);
      for (int k = 0; k < n; k++) emit(out, outputs[0], t.time + exponential(lifetime));
    }
  }
};

// Each input tag goes to the left channel with probability ratio, else to the right one.
struct Splitter : Random {
  int input;
  double ratio;
  Splitter(void* t, int i, double r, int seed) : Random(t, seed), input(i), ratio(r) {}
  void produce(const std::vector<Tag>& in, int64_t, int64_t, std::vector<Tag>& out) override {
    for (const Tag& t : in)
      if (t.type == TAG_TIME && t.channel == input) emit(out, outputs[chance(ratio) ? 0 : 1], t.time);
  }
};

// A transform of one input channel: with copy its tags go to a new channel, else they replace
// the input's own tags.
struct Transform : VirtualChannel {
  int input;
  bool copy;
  Transform(void* t, int i, bool c) : VirtualChannel(t), input(i), copy(c) {}
  int channel() const { return copy ? outputs[0] : input; }
  void next(std::vector<Tag>& tags, int64_t begin, int64_t end) override {
    std::vector<Tag> in = tags, out;
    if (!copy) tags.erase(std::remove_if(tags.begin(), tags.end(), [&](const Tag& t) { return t.type == TAG_TIME && t.channel == input; }), tags.end());
    produce(in, begin, end, out);
    merge(tags, out, end);
  }
};

// Input tags closer than the dead time to the last kept one are dropped.
struct Deadtime : Transform {
  double deadtime;
  int64_t last = INT64_MIN / 2;
  Deadtime(void* t, int i, double d, bool c) : Transform(t, i, c), deadtime(d) {}
  void produce(const std::vector<Tag>& in, int64_t, int64_t, std::vector<Tag>& out) override {
    for (const Tag& t : in)
      if (t.type == TAG_TIME && t.channel == input && t.time - last >= deadtime) emit(out, channel(), t.time), last = t.time;
  }
};

// Each input tag is pushed later by delay * exp(-dt / tau), dt being the time since the last tag
// of the relay channel, whose crosstalk it feels.
struct Crosstalk : Transform {
  int relay;
  double delay, tau;
  int64_t last_relay = -1;
  Crosstalk(void* t, int i, int r, double d, double ta, bool c) : Transform(t, i, c), relay(r), delay(d), tau(ta) {}
  void produce(const std::vector<Tag>& in, int64_t, int64_t, std::vector<Tag>& out) override {
    for (const Tag& t : in) {
      if (t.type != TAG_TIME) continue;
      if (t.channel == relay) last_relay = t.time;
      if (t.channel != input) continue;
      double shift = last_relay < 0 || tau <= 0 ? 0 : delay * std::exp(-(t.time - last_relay) / tau);
      emit(out, channel(), t.time + (int64_t)std::llround(shift));
    }
  }
};

// A pulse from a start to a stop tag, at arrival time a after the last trigger and of width w,
// lies above boundary k when w > slope * (a - x_intercepts[k]). It gives a tag at its start on
// channel n, n being the number of boundaries it lies above. Pulses that start within dead_time
// of the last one are dropped.
struct PhotonNumber : VirtualChannel {
  int trigger, start, stop;
  double slope;
  std::vector<double> x;
  int64_t dead_time, last_trigger = -1, pulse = -1, last_pulse = INT64_MIN / 2;
  PhotonNumber(void* t, int tr, int s, int e, double sl, std::vector<double> xs, int64_t d) : VirtualChannel(t), trigger(tr), start(s), stop(e), slope(sl), x(xs), dead_time(d) {}
  void produce(const std::vector<Tag>& in, int64_t, int64_t, std::vector<Tag>& out) override {
    for (const Tag& t : in) {
      if (t.type != TAG_TIME) continue;
      if (t.channel == trigger) last_trigger = t.time;
      if (t.channel == start && t.time - last_pulse >= dead_time) pulse = last_pulse = t.time;
      if (t.channel != stop || pulse < 0 || last_trigger < 0) continue;
      double a = double(pulse - last_trigger), w = double(t.time - pulse);
      int n = 0;
      for (double xk : x) n += w > slope * (a - xk);
      emit(out, outputs[n], pulse);
      pulse = -1;
    }
  }
};

}  // namespace

// ---- entry points --------------------------------------------------------------------------

static std::vector<double>& dvec(void* p) { return static_cast<Vec<double>*>(p)->v; }

EXPORT int32_t CSharp_Experimental_SignalGeneratorBase_getChannel(void* a1) { return as<VirtualChannel>(a1)->outputs[0]; }

EXPORT void* CSharp_new_Experimental_UniformSignalGenerator__SWIG_0(void* a1, int64_t a2, int64_t a3, int32_t a4, int32_t a5) {
  if (!check(a3 >= 0 && a2 > 0 && a3 <= a2, "the bounds must satisfy 0 <= lower_bound <= upper_bound and upper_bound > 0")) return nullptr;
  return make<Uniform>(a1, {a4}, 1, a2, a3, a4, a5);
}
EXPORT void* CSharp_new_Experimental_UniformSignalGenerator__SWIG_1(void* a1, int64_t a2, int64_t a3, int32_t a4) { return CSharp_new_Experimental_UniformSignalGenerator__SWIG_0(a1, a2, a3, a4, -1); }
EXPORT void* CSharp_new_Experimental_UniformSignalGenerator__SWIG_2(void* a1, int64_t a2, int64_t a3) { return CSharp_new_Experimental_UniformSignalGenerator__SWIG_1(a1, a2, a3, CHANNEL_UNUSED); }
EXPORT void* CSharp_new_Experimental_UniformSignalGenerator__SWIG_3(void* a1, int64_t a2) { return CSharp_new_Experimental_UniformSignalGenerator__SWIG_2(a1, a2, 0); }

EXPORT void* CSharp_new_Experimental_PatternSignalGenerator__SWIG_0(void* a1, void* a2, int a3, int64_t a4, int64_t a5, int32_t a6) {
  auto& s = llvec(a2);
  if (!check(!s.empty() && std::all_of(s.begin(), s.end(), [](int64_t d) { return d >= 0; }) && a5 >= 0, "the sequence must not be empty, nor hold or space by negative times")) return nullptr;
  if (!check(a3 == 0 || a5 > 0 || std::any_of(s.begin(), s.end(), [](int64_t d) { return d > 0; }), "a repeated pattern must take time")) return nullptr;
  return make<Pattern>(a1, {a6}, 1, s, a3 != 0, a4, a5, a6);
}
EXPORT void* CSharp_new_Experimental_PatternSignalGenerator__SWIG_1(void* a1, void* a2, int a3, int64_t a4, int64_t a5) { return CSharp_new_Experimental_PatternSignalGenerator__SWIG_0(a1, a2, a3, a4, a5, CHANNEL_UNUSED); }
EXPORT void* CSharp_new_Experimental_PatternSignalGenerator__SWIG_2(void* a1, void* a2, int a3, int64_t a4) { return CSharp_new_Experimental_PatternSignalGenerator__SWIG_1(a1, a2, a3, a4, 0); }
EXPORT void* CSharp_new_Experimental_PatternSignalGenerator__SWIG_3(void* a1, void* a2, int a3) { return CSharp_new_Experimental_PatternSignalGenerator__SWIG_2(a1, a2, a3, 0); }
EXPORT void* CSharp_new_Experimental_PatternSignalGenerator__SWIG_4(void* a1, void* a2) { return CSharp_new_Experimental_PatternSignalGenerator__SWIG_3(a1, a2, 0); }

EXPORT void* CSharp_new_Experimental_SimDetector__SWIG_0(void* a1, int32_t a2, double a3, double a4, double a5, double a6, int32_t a7) {
  if (!check(a3 >= 0 && a3 <= 1 && a4 >= 0 && a5 >= 0 && a6 >= 0, "efficiency must lie in [0, 1]; dark count rate, jitter and dead time must not be negative")) return nullptr;
  return make<Detector>(a1, {a2}, 1, a2, a3, a4, a5, a6, a7);
}
EXPORT void* CSharp_new_Experimental_SimDetector__SWIG_1(void* a1, int32_t a2, double a3, double a4, double a5, double a6) { return CSharp_new_Experimental_SimDetector__SWIG_0(a1, a2, a3, a4, a5, a6, -1); }
EXPORT void* CSharp_new_Experimental_SimDetector__SWIG_2(void* a1, int32_t a2, double a3, double a4, double a5) { return CSharp_new_Experimental_SimDetector__SWIG_1(a1, a2, a3, a4, a5, 0); }
EXPORT void* CSharp_new_Experimental_SimDetector__SWIG_3(void* a1, int32_t a2, double a3, double a4) { return CSharp_new_Experimental_SimDetector__SWIG_2(a1, a2, a3, a4, 0); }
EXPORT void* CSharp_new_Experimental_SimDetector__SWIG_4(void* a1, int32_t a2, double a3) { return CSharp_new_Experimental_SimDetector__SWIG_3(a1, a2, a3, 0); }
EXPORT void* CSharp_new_Experimental_SimDetector__SWIG_5(void* a1, int32_t a2) { return CSharp_new_Experimental_SimDetector__SWIG_4(a1, a2, 1); }
EXPORT int32_t CSharp_Experimental_SimDetector_getChannel(void* a1) { return as<Detector>(a1)->outputs[0]; }

EXPORT void* CSharp_new_Experimental_SimLifetime__SWIG_0(void* a1, int32_t a2, double a3, double a4, int32_t a5) {
  if (!check(a3 >= 0 && a4 >= 0, "lifetime and emission rate must not be negative")) return nullptr;
  return make<Lifetime>(a1, {a2}, 1, a2, a3, a4, a5);
}
EXPORT void* CSharp_new_Experimental_SimLifetime__SWIG_1(void* a1, int32_t a2, double a3, double a4) { return CSharp_new_Experimental_SimLifetime__SWIG_0(a1, a2, a3, a4, -1); }
EXPORT void* CSharp_new_Experimental_SimLifetime__SWIG_2(void* a1, int32_t a2, double a3) { return CSharp_new_Experimental_SimLifetime__SWIG_1(a1, a2, a3, 1); }
EXPORT int32_t CSharp_Experimental_SimLifetime_getChannel(void* a1) { return as<Lifetime>(a1)->outputs[0]; }
static void add_reactor(void* a1, int32_t trigger, void* values, int repeat, bool emission) {
  VC(Lifetime);
  if (!m->tagger->valid_channel(trigger)) return tt_error(TT_ARGUMENT_ERROR, "channel " + std::to_string(trigger) + " is not a valid channel");
  m->reactors.push_back(Lifetime::Reactor{trigger, dvec(values), repeat != 0, 0, emission ? &m->emission_rate : &m->lifetime});
}
EXPORT void CSharp_Experimental_SimLifetime_registerLifetimeReactor(void* a1, int32_t a2, void* a3, int a4) { add_reactor(a1, a2, a3, a4, false); }
EXPORT void CSharp_Experimental_SimLifetime_registerEmissionReactor(void* a1, int32_t a2, void* a3, int a4) { add_reactor(a1, a2, a3, a4, true); }

EXPORT void* CSharp_new_Experimental_SimSignalSplitter__SWIG_0(void* a1, int32_t a2, double a3, int32_t a4) {
  if (!check(a3 >= 0 && a3 <= 1, "ratio must lie in [0, 1]")) return nullptr;
  return make<Splitter>(a1, {a2}, 2, a2, a3, a4);
}
EXPORT void* CSharp_new_Experimental_SimSignalSplitter__SWIG_1(void* a1, int32_t a2, double a3) { return CSharp_new_Experimental_SimSignalSplitter__SWIG_0(a1, a2, a3, -1); }
EXPORT void* CSharp_new_Experimental_SimSignalSplitter__SWIG_2(void* a1, int32_t a2) { return CSharp_new_Experimental_SimSignalSplitter__SWIG_1(a1, a2, 0.5); }
EXPORT void* CSharp_Experimental_SimSignalSplitter_getChannels(void* a1) { return int_vector(as<Splitter>(a1)->outputs); }
EXPORT int32_t CSharp_Experimental_SimSignalSplitter_getLeftChannel(void* a1) { return as<Splitter>(a1)->outputs[0]; }
EXPORT int32_t CSharp_Experimental_SimSignalSplitter_getRightChannel(void* a1) { return as<Splitter>(a1)->outputs[1]; }

EXPORT void* CSharp_new_Experimental_TransformDeadtime__SWIG_0(void* a1, int32_t a2, double a3, int a4) {
  if (!check(a3 >= 0, "dead time must not be negative")) return nullptr;
  return make<Deadtime>(a1, {a2}, a4 ? 1 : 0, a2, a3, a4 != 0);
}
EXPORT void* CSharp_new_Experimental_TransformDeadtime__SWIG_1(void* a1, int32_t a2, double a3) { return CSharp_new_Experimental_TransformDeadtime__SWIG_0(a1, a2, a3, 1); }
EXPORT int32_t CSharp_Experimental_TransformDeadtime_getChannel(void* a1) { return as<Deadtime>(a1)->channel(); }

EXPORT void* CSharp_new_Experimental_TransformCrosstalk__SWIG_0(void* a1, int32_t a2, int32_t a3, double a4, double a5, int a6) {
  return make<Crosstalk>(a1, {a2, a3}, a6 ? 1 : 0, a2, a3, a4, a5, a6 != 0);
}
EXPORT void* CSharp_new_Experimental_TransformCrosstalk__SWIG_1(void* a1, int32_t a2, int32_t a3, double a4, double a5) { return CSharp_new_Experimental_TransformCrosstalk__SWIG_0(a1, a2, a3, a4, a5, 1); }
EXPORT int32_t CSharp_Experimental_TransformCrosstalk_getChannel(void* a1) { return as<Crosstalk>(a1)->channel(); }

EXPORT void* CSharp_new_Experimental_PhotonNumber(void* a1, int32_t a2, int32_t a3, int32_t a4, double a5, void* a6, int64_t a7) {
  return make<PhotonNumber>(a1, {a2, a3, a4}, dvec(a6).size() + 1, a2, a3, a4, a5, dvec(a6), a7);
}
EXPORT void* CSharp_Experimental_PhotonNumber_getChannels(void* a1) { return int_vector(as<PhotonNumber>(a1)->outputs); }
