// STAND-IN for the native time-tagger library (see common.h): clock analysis measurements
// (FrequencyStability, PhaseNoise, PulsePerSecondMonitor) computed from the tags of one channel.
// Times handed back are in s, deviations fractional, phase noise in dBc/Hz.
#include <chrono>
#include <cmath>
#include <ctime>
#include <cstdio>
#include "measurements.h"

namespace {

const double PI = 3.14159265358979323846;

// The phase of a clock: one sample every `average` periods, the time of that tag less the ideal
// time of it at the mean period.
struct PhaseSamples {
  std::vector<int64_t> times;
  std::vector<double> phase() const {  // s
    std::vector<double> x;
    if (times.size() < 2) return x;
    for (size_t k = 0; k < times.size(); k++) x.push_back((times[k] - times.front()) * 1e-12 - k * tau0());
    return x;
  }
  double tau0() const { return times.size() < 2 ? 0 : double(times.back() - times.front()) / (times.size() - 1) * 1e-12; }
};

struct FrequencyStability : Measurement {
  int input;
  std::vector<uint64_t> steps;
  int64_t average;
  uint64_t trace_len, seen = 0;
  PhaseSamples samples;
  FrequencyStability(void* t, int c, std::vector<uint64_t> s, int64_t a, uint64_t n) : Measurement(t), input(c), steps(s), average(a), trace_len(n) {}
  void next(std::vector<Tag>& tags, int64_t, int64_t) override {
    for (const Tag& t : tags)
      if (t.type == TAG_TIME && t.channel == input && seen++ % average == 0) samples.times.push_back(t.time);
  }
  void clear_impl() override { samples.times.clear(), seen = 0; }
};

struct FrequencyStabilityData : Object {
  std::vector<double> tau, adev, mdev, hdev, tdev, stdd, trace_index, trace_phase, trace_frequency;
  double tau0 = 0, frequency = 0;  // tau0: s between samples, `average` periods of the signal
  explicit FrequencyStabilityData(const FrequencyStability& m) {
    std::vector<double> x = m.samples.phase();
    tau0 = m.samples.tau0();
    frequency = tau0 > 0 ? m.average / tau0 : 0;
    long N = (long)x.size();
    for (uint64_t step : m.steps) {
      long n = (long)step;
      double tau = n * tau0, a = 0, h = 0, md = 0, s = 0, s2 = 0;
      long na = N - 2 * n, nh = N - 3 * n, nm = N - 3 * n + 1, ns = N - n;
      for (long i = 0; i < na; i++) a += std::pow(x[i + 2 * n] - 2 * x[i + n] + x[i], 2);
      for (long i = 0; i < nh; i++) h += std::pow(x[i + 3 * n] - 3 * x[i + 2 * n] + 3 * x[i + n] - x[i], 2);
      for (long j = 0; j < nm; j++) {
        double inner = 0;
        for (long i = j; i < j + n; i++) inner += x[i + 2 * n] - 2 * x[i + n] + x[i];
        md += inner * inner;
      }
      for (long i = 0; i < ns; i++) {
        double y = (x[i + n] - x[i]) / tau;
        s += y, s2 += y * y;
      }
      bool ok = n > 0 && tau > 0;
      double mdev_v = ok && nm > 0 ? std::sqrt(md / (2.0 * tau * tau * n * n * nm)) : NAN;
      tau_push(tau, ok && na > 0 ? std::sqrt(a / (2 * tau * tau * na)) : NAN, mdev_v, ok && nh > 0 ? std::sqrt(h / (6 * tau * tau * nh)) : NAN,
               ok && ns > 1 ? std::sqrt(std::max(0.0, (s2 - s * s / ns) / (ns - 1))) : NAN);
    }
    size_t from = x.size() > m.trace_len + 1 ? x.size() - m.trace_len - 1 : 0;  // the last sample has no frequency
    for (size_t k = from; k < x.size(); k++) {
      trace_index.push_back((m.samples.times[k] - m.samples.times.front()) * 1e-12);
      trace_phase.push_back(x[k]);
      trace_frequency.push_back(k + 1 < x.size() ? (x[k + 1] - x[k]) / tau0 : 0);
    }
    if (!trace_frequency.empty()) trace_frequency.pop_back(), trace_index.pop_back(), trace_phase.pop_back();
  }
  void tau_push(double tau, double a, double m, double h, double s) {
    this->tau.push_back(tau), adev.push_back(a), mdev.push_back(m), hdev.push_back(h), stdd.push_back(s);
    tdev.push_back(tau / std::sqrt(3.0) * m);
  }
  std::vector<double> scaled(const std::vector<double>& dev) const {  // the deviation times tau: s
    std::vector<double> r;
    for (size_t i = 0; i < dev.size(); i++) r.push_back(dev[i] * tau[i]);
    return r;
  }
};

// The phase of the signal against its mean period, as a power spectrum at offsets spaced
// samples_per_octave to the octave, from 1 / (sequence length) up to half the sample rate;
// sequences of 4096 samples are averaged.
struct PhaseNoise : Measurement {
  int input, per_octave;
  PhaseSamples samples;
  PhaseNoise(void* t, int c, int p) : Measurement(t), input(c), per_octave(p) {}
  void next(std::vector<Tag>& tags, int64_t, int64_t) override {
    for (const Tag& t : tags)
      if (t.type == TAG_TIME && t.channel == input) samples.times.push_back(t.time);
  }
  void clear_impl() override { samples.times.clear(); }
};
struct PhaseNoiseData : Object {
  double frequency = 0;
  std::vector<double> offset, noise;
  std::vector<uint64_t> sequences;
  explicit PhaseNoiseData(const PhaseNoise& m) {
    std::vector<double> x = m.samples.phase();
    double T = m.samples.tau0();
    if (T <= 0) return;
    frequency = 1 / T;
    const size_t L = std::min<size_t>(4096, x.size());
    if (L < 4) return;
    size_t n_seq = x.size() / L;
    for (double f = 1 / (L * T); f <= frequency / 2; f *= std::pow(2.0, 1.0 / m.per_octave)) {
      double psd = 0;
      for (size_t s = 0; s < n_seq; s++) {
        double re = 0, im = 0;
        for (size_t k = 0; k < L; k++) {
          double phi = 2 * PI * frequency * x[s * L + k];  // rad
          re += phi * std::cos(2 * PI * f * k * T), im -= phi * std::sin(2 * PI * f * k * T);
        }
        psd += (re * re + im * im) * T / L;  // L(f): half the one-sided phase spectrum
      }
      offset.push_back(f);
      noise.push_back(10 * std::log10(psd / n_seq));
      sequences.push_back(n_seq);
    }
  }
  // The rms time jitter from the phase noise between the bounds.
  double jitter(double lo, double hi) const {
    double area = 0;
    for (size_t i = 0; i + 1 < offset.size(); i++) {
      double a = std::max(lo, offset[i]), b = std::min(hi, offset[i + 1]);
      if (b > a) area += (std::pow(10, noise[i] / 10) + std::pow(10, noise[i + 1] / 10)) / 2 * (b - a);
    }
    return frequency > 0 ? std::sqrt(2 * area) / (2 * PI * frequency) : 0;
  }
};

// Each reference pulse: its index, its offset from one period after the previous one, the UTC time
// of it and whether every signal channel had a pulse within half a period of it. With a file
// name, each line goes to that CSV file too.
struct PulsePerSecond : Measurement {
  int reference;
  std::vector<int> signals;
  std::string filename;
  int64_t period, last = -1, index = 0;
  std::map<int, int64_t> last_signal;
  std::vector<int64_t> indices;
  std::vector<double> offsets, utc;
  std::vector<uint8_t> status;
  std::vector<int64_t> pending;  // reference pulses waiting for the signals after them
  PulsePerSecond(void* t, int r, std::vector<int> s, std::string f, int64_t p) : Measurement(t), reference(r), signals(s), filename(f), period(p) {}
  void next(std::vector<Tag>& tags, int64_t, int64_t end) override {
    for (const Tag& t : tags) {
      if (t.type != TAG_TIME) continue;
      if (std::find(signals.begin(), signals.end(), t.channel) != signals.end()) last_signal[t.channel] = t.time;
      if (t.channel == reference) pending.push_back(t.time);
      settle(t.time);
    }
    settle(end);
  }
  void settle(int64_t now) {
    while (!pending.empty() && now - pending.front() > period / 2) {
      int64_t r = pending.front();
      pending.erase(pending.begin());
      bool ok = true;
      for (int s : signals) ok = ok && last_signal.count(s) && std::llabs(last_signal[s] - r) <= period / 2;
      double offset = last < 0 ? 0 : (r - last - period) * 1e-12;
      double when = std::chrono::duration<double>(std::chrono::system_clock::now().time_since_epoch()).count() - (tagger ? (tagger->now_ps() - r) * 1e-12 : 0);
      indices.push_back(index++), offsets.push_back(offset), utc.push_back(when), status.push_back(ok);
      last = r;
      if (!filename.empty())
        if (FILE* f = fopen(filename.c_str(), "a")) {
          fprintf(f, "%lld,%.6f,%.12g,%d\n", (long long)indices.back(), when, offset, ok ? 1 : 0);
          fclose(f);
        }
    }
  }
  void clear_impl() override {
    indices.clear(), offsets.clear(), utc.clear(), status.clear(), pending.clear();
    last = -1, index = 0;
  }
};
struct PulsePerSecondData : Object {
  std::vector<int64_t> indices;
  std::vector<double> offsets, utc;
  std::vector<uint8_t> status;
};

}  // namespace

EXPORT void* CSharp_new_FrequencyStability__SWIG_0(void* a1, int32_t a2, void* a3, int64_t a4, uint64_t a5) {
  auto& steps = static_cast<Vec<uint64_t>*>(a3)->v;
  if (!positive(a4, "average") || !positive((int64_t)a5, "trace_len")) return nullptr;
  if (steps.empty() || std::find(steps.begin(), steps.end(), 0) != steps.end()) {
    tt_error(TT_ARGUMENT_ERROR, "steps must be positive, at least one");
    return nullptr;
  }
  return create<FrequencyStability>(a1, {a2}, a2, steps, a4, a5);
}
EXPORT void* CSharp_new_FrequencyStability__SWIG_1(void* a1, int32_t a2, void* a3, int64_t a4) { return CSharp_new_FrequencyStability__SWIG_0(a1, a2, a3, a4, 1000); }
EXPORT void* CSharp_new_FrequencyStability__SWIG_2(void* a1, int32_t a2, void* a3) { return CSharp_new_FrequencyStability__SWIG_0(a1, a2, a3, 1, 1000); }
EXPORT void* CSharp_FrequencyStability_getDataObject(void* a1) { READ(FrequencyStability); return new FrequencyStabilityData(*m); }
#define FSD static_cast<FrequencyStabilityData*>(a1)
EXPORT void* CSharp_FrequencyStabilityData_getTau(void* a1) { return array(FSD->tau); }
EXPORT void* CSharp_FrequencyStabilityData_getADEV(void* a1) { return array(FSD->adev); }
EXPORT void* CSharp_FrequencyStabilityData_getMDEV(void* a1) { return array(FSD->mdev); }
EXPORT void* CSharp_FrequencyStabilityData_getHDEV(void* a1) { return array(FSD->hdev); }
EXPORT void* CSharp_FrequencyStabilityData_getTDEV(void* a1) { return array(FSD->tdev); }
EXPORT void* CSharp_FrequencyStabilityData_getSTDD(void* a1) { return array(FSD->stdd); }
EXPORT void* CSharp_FrequencyStabilityData_getADEVScaled(void* a1) { return array(FSD->scaled(FSD->adev)); }
EXPORT void* CSharp_FrequencyStabilityData_getHDEVScaled(void* a1) { return array(FSD->scaled(FSD->hdev)); }
EXPORT void* CSharp_FrequencyStabilityData_getTraceIndex(void* a1) { return array(FSD->trace_index); }
EXPORT void* CSharp_FrequencyStabilityData_getTracePhase(void* a1) { return array(FSD->trace_phase); }
EXPORT void* CSharp_FrequencyStabilityData_getTraceFrequency(void* a1) { return array(FSD->trace_frequency); }
// The frequency of each trace sample in Hz, around the given nominal one (default: the mean).
EXPORT void* CSharp_FrequencyStabilityData_getTraceFrequencyAbsolute__SWIG_0(void* a1, double a2) {
  std::vector<double> r;
  for (double y : FSD->trace_frequency) r.push_back(a2 * (1 + y));
  return array(r);
}
EXPORT void* CSharp_FrequencyStabilityData_getTraceFrequencyAbsolute__SWIG_1(void* a1) {
  return CSharp_FrequencyStabilityData_getTraceFrequencyAbsolute__SWIG_0(a1, FSD->frequency);
}

EXPORT void* CSharp_new_PhaseNoise__SWIG_0(void* a1, int32_t a2, int32_t a3) {
  if (!positive(a3, "samples_per_octave")) return nullptr;
  return create<PhaseNoise>(a1, {a2}, a2, a3);
}
EXPORT void* CSharp_new_PhaseNoise__SWIG_1(void* a1, int32_t a2) { return CSharp_new_PhaseNoise__SWIG_0(a1, a2, 4); }
EXPORT void* CSharp_PhaseNoise_getDataObject(void* a1) { READ(PhaseNoise); return new PhaseNoiseData(*m); }
#define PND static_cast<PhaseNoiseData*>(a1)
EXPORT double CSharp_PhaseNoiseData_getFrequency(void* a1) { return PND->frequency; }
EXPORT void* CSharp_PhaseNoiseData_getOffset(void* a1) { return array(PND->offset); }
EXPORT void* CSharp_PhaseNoiseData_getPhaseNoise(void* a1) { return array(PND->noise); }
EXPORT void* CSharp_PhaseNoiseData_getAveragedSequences(void* a1) { return array(PND->sequences); }
EXPORT double CSharp_PhaseNoiseData_getIntegratedJitter__SWIG_0(void* a1, double a2, double a3) { return PND->jitter(a2, a3); }
EXPORT double CSharp_PhaseNoiseData_getIntegratedJitter__SWIG_1(void* a1, double a2) { return PND->jitter(a2, INFINITY); }
EXPORT double CSharp_PhaseNoiseData_getIntegratedJitter__SWIG_2(void* a1) { return PND->jitter(0, INFINITY); }

EXPORT void* CSharp_new_PulsePerSecondMonitor__SWIG_0(void* a1, int32_t a2, void* a3, const char* a4, int64_t a5) {
  if (!positive(a5, "period")) return nullptr;
  std::vector<int> all = ivec(a3);
  all.push_back(a2);
  return create<PulsePerSecond>(a1, all, a2, ivec(a3), std::string(a4 ? a4 : ""), a5);
}
EXPORT void* CSharp_new_PulsePerSecondMonitor__SWIG_1(void* a1, int32_t a2, void* a3, const char* a4) { return CSharp_new_PulsePerSecondMonitor__SWIG_0(a1, a2, a3, a4, 1000000000000LL); }
EXPORT void* CSharp_new_PulsePerSecondMonitor__SWIG_2(void* a1, int32_t a2, void* a3) { return CSharp_new_PulsePerSecondMonitor__SWIG_0(a1, a2, a3, "", 1000000000000LL); }
// remove hands the pulses over and forgets them.
EXPORT void* CSharp_PulsePerSecondMonitor_getDataObject__SWIG_0(void* a1, int a2) {
  READ(PulsePerSecond);
  auto* d = new PulsePerSecondData();
  d->indices = m->indices, d->offsets = m->offsets, d->utc = m->utc, d->status = m->status;
  if (a2) m->indices.clear(), m->offsets.clear(), m->utc.clear(), m->status.clear();
  return d;
}
EXPORT void* CSharp_PulsePerSecondMonitor_getDataObject__SWIG_1(void* a1) { return CSharp_PulsePerSecondMonitor_getDataObject__SWIG_0(a1, 0); }
#define PPD static_cast<PulsePerSecondData*>(a1)
EXPORT void* CSharp_PulsePerSecondData_getIndices(void* a1) { return array(PPD->indices); }
EXPORT void* CSharp_PulsePerSecondData_getReferenceOffsets(void* a1) { return array(PPD->offsets); }
EXPORT void* CSharp_PulsePerSecondData_getUtcSeconds(void* a1) { return array(PPD->utc); }
EXPORT void* CSharp_PulsePerSecondData_getStatus(void* a1) { return array(PPD->status); }
EXPORT uint32_t CSharp_PulsePerSecondData_size_get(void* a1) { return (uint32_t)PPD->indices.size(); }
EXPORT void* CSharp_PulsePerSecondData_getUtcDates(void* a1) {
  auto* r = new Vec<std::string>();
  for (double s : PPD->utc) {
    time_t whole = (time_t)s;
    char buf[40];
    strftime(buf, sizeof buf, "%Y-%m-%dT%H:%M:%S", gmtime(&whole));
    r->v.push_back(std::string(buf) + "Z");
  }
  return r;
}
