// STAND-IN for the native time-tagger library (see common.h): error and log plumbing to C#,
// containers, and the simulated taggers with their settings (open, list, free, configure).
#include <algorithm>
#include <chrono>
#include <cmath>
#include <ctime>
#include <sstream>
#include "common.h"

std::recursive_mutex g_mutex;

// ---- errors and logging --------------------------------------------------------------------

typedef void (*ExceptionCallback)(int, const char*);
static ExceptionCallback g_exception_callback = nullptr;

EXPORT void SWIGRegisterExceptionCallback_TT(ExceptionCallback cb) { g_exception_callback = cb; }

struct Logger : Object {
  typedef void (*LogCallback)(int, const char*);
  LogCallback callback = nullptr;
  ~Logger() override;
};
static std::vector<Logger*> g_loggers;  // enabled loggers, in order of enabling

Logger::~Logger() {
  std::lock_guard<std::recursive_mutex> l(g_mutex);
  g_loggers.erase(std::remove(g_loggers.begin(), g_loggers.end(), this), g_loggers.end());
}

void tt_log(int level, const std::string& message) {
  std::vector<Logger*> loggers;
  {
    std::lock_guard<std::recursive_mutex> l(g_mutex);
    loggers = g_loggers;
  }
  for (Logger* lg : loggers)
    if (lg->callback) lg->callback(level, message.c_str());
}

void tt_error(int code, const std::string& message) {
  tt_log(LOG_ERROR, message);
  if (g_exception_callback) g_exception_callback(code, message.c_str());
}

char* tt_str(const std::string& s) {
  char* p = static_cast<char*>(malloc(s.size() + 1));
  memcpy(p, s.c_str(), s.size() + 1);
  return p;
}

EXPORT void* CSharp_new_CustomLogger() { return new Logger(); }
EXPORT void CSharp_CustomLogger_director_connect(void* a1, void* a2) {
  static_cast<Logger*>(a1)->callback = reinterpret_cast<Logger::LogCallback>(a2);
}
EXPORT void CSharp_CustomLogger_enable(void* a1) {
  std::lock_guard<std::recursive_mutex> l(g_mutex);
  if (std::find(g_loggers.begin(), g_loggers.end(), a1) == g_loggers.end()) g_loggers.push_back(static_cast<Logger*>(a1));
}
EXPORT void CSharp_CustomLogger_disable(void* a1) {
  std::lock_guard<std::recursive_mutex> l(g_mutex);
  g_loggers.erase(std::remove(g_loggers.begin(), g_loggers.end(), a1), g_loggers.end());
}
// The base Log of a logger without override: prints to stderr.
EXPORT void CSharp_CustomLogger_Log(void* a1, int32_t a2, const char* a3) { fprintf(stderr, "[%d] %s\n", a2, a3); }

// ---- containers ----------------------------------------------------------------------------

template <class T> static std::vector<T>& V(void* p) { return static_cast<Vec<T>*>(p)->v; }
std::vector<int>& ivec(void* p) {
  static std::vector<int> none;
  return p ? V<int>(p) : (none.clear(), none);
}
std::vector<int64_t>& llvec(void* p) {
  static std::vector<int64_t> none;
  return p ? V<int64_t>(p) : (none.clear(), none);
}
static bool in_range(size_t size, int64_t i) {
  if (i >= 0 && (size_t)i < size) return true;
  tt_error(TT_RANGE_ERROR, "index out of range");
  return false;
}

// The small vectors written for this wrapper: Add, size and one bulk copy out.
#define SMALL_VECTOR(NAME, T, CT)                                                              \
  EXPORT void* CSharp_new_##NAME() { return new Vec<T>(); }                                    \
  EXPORT void CSharp_##NAME##_Add(void* a1, CT a2) { V<T>(a1).push_back((T)a2); }              \
  EXPORT int32_t CSharp_##NAME##_size(void* a1) { return (int32_t)V<T>(a1).size(); }           \
  EXPORT void CSharp_##NAME##_get(void* a1, void* a2) {                                        \
    if (!V<T>(a1).empty()) memcpy(a2, V<T>(a1).data(), V<T>(a1).size() * sizeof(T));           \
  }
SMALL_VECTOR(IntVector, int, int32_t)
SMALL_VECTOR(DoubleVector, double, double)
SMALL_VECTOR(LongLongVector, int64_t, int64_t)
SMALL_VECTOR(UIntVector, uint32_t, uint32_t)

EXPORT void* CSharp_new_IntVectorVector() { return new Vec<std::vector<int>>(); }
EXPORT void CSharp_IntVectorVector_Add(void* a1, void* a2) { V<std::vector<int>>(a1).push_back(ivec(a2)); }

// The full list-style vectors (SWIG std::vector wrappers).
template <class T> static T in(T v) { return v; }
static std::string in(const char* s) { return s ? s : ""; }
template <class T> static T out(const T& v) { return v; }
static char* out(const std::string& s) { return tt_str(s); }

#define LIST_VECTOR(NAME, T, CT, RT)                                                                    \
  EXPORT void* CSharp_new_##NAME##__SWIG_0() { return new Vec<T>(); }                                   \
  EXPORT void* CSharp_new_##NAME##__SWIG_1(void* a1) { auto* r = new Vec<T>(); r->v = V<T>(a1); return r; } \
  EXPORT void* CSharp_new_##NAME##__SWIG_2(int32_t a1) {                                               \
    if (a1 < 0) { tt_error(TT_RANGE_ERROR, "capacity must be positive"); return nullptr; }             \
    auto* r = new Vec<T>(); r->v.reserve(a1); return r;                                                 \
  }                                                                                                     \
  EXPORT void CSharp_##NAME##_Clear(void* a1) { V<T>(a1).clear(); }                                     \
  EXPORT void CSharp_##NAME##_Add(void* a1, CT a2) { V<T>(a1).push_back(in(a2)); }                      \
  EXPORT uint32_t CSharp_##NAME##_size(void* a1) { return (uint32_t)V<T>(a1).size(); }                  \
  EXPORT uint32_t CSharp_##NAME##_capacity(void* a1) { return (uint32_t)V<T>(a1).capacity(); }          \
  EXPORT void CSharp_##NAME##_reserve(void* a1, uint32_t a2) { V<T>(a1).reserve(a2); }                  \
  EXPORT RT CSharp_##NAME##_getitemcopy(void* a1, int32_t a2) {                                         \
    if (!in_range(V<T>(a1).size(), a2)) return (RT)0;                                                    \
    return out(V<T>(a1)[a2]);                                                                           \
  }                                                                                                     \
  EXPORT RT CSharp_##NAME##_getitem(void* a1, int32_t a2) { return CSharp_##NAME##_getitemcopy(a1, a2); } \
  EXPORT void CSharp_##NAME##_setitem(void* a1, int32_t a2, CT a3) {                                    \
    if (in_range(V<T>(a1).size(), a2)) V<T>(a1)[a2] = in(a3);                                           \
  }                                                                                                     \
  EXPORT void CSharp_##NAME##_AddRange(void* a1, void* a2) {                                            \
    std::vector<T> o = V<T>(a2); V<T>(a1).insert(V<T>(a1).end(), o.begin(), o.end());                   \
  }                                                                                                     \
  EXPORT void* CSharp_##NAME##_GetRange(void* a1, int32_t a2, int32_t a3) {                             \
    auto& v = V<T>(a1);                                                                                 \
    if (a2 < 0 || a3 < 0 || (size_t)a2 + a3 > v.size()) { tt_error(TT_ARGUMENT_ERROR, "invalid range"); return nullptr; } \
    auto* r = new Vec<T>(); r->v.assign(v.begin() + a2, v.begin() + a2 + a3); return r;                 \
  }                                                                                                     \
  EXPORT void CSharp_##NAME##_Insert(void* a1, int32_t a2, CT a3) {                                     \
    auto& v = V<T>(a1);                                                                                 \
    if (a2 >= 0 && (size_t)a2 <= v.size()) v.insert(v.begin() + a2, in(a3)); else tt_error(TT_RANGE_ERROR, "index out of range"); \
  }                                                                                                     \
  EXPORT void CSharp_##NAME##_InsertRange(void* a1, int32_t a2, void* a3) {                             \
    auto& v = V<T>(a1); std::vector<T> o = V<T>(a3);                                                    \
    if (a2 >= 0 && (size_t)a2 <= v.size()) v.insert(v.begin() + a2, o.begin(), o.end()); else tt_error(TT_RANGE_ERROR, "index out of range"); \
  }                                                                                                     \
  EXPORT void CSharp_##NAME##_RemoveAt(void* a1, int32_t a2) {                                          \
    if (in_range(V<T>(a1).size(), a2)) V<T>(a1).erase(V<T>(a1).begin() + a2);                           \
  }                                                                                                     \
  EXPORT void CSharp_##NAME##_RemoveRange(void* a1, int32_t a2, int32_t a3) {                           \
    auto& v = V<T>(a1);                                                                                 \
    if (a2 < 0 || a3 < 0 || (size_t)a2 + a3 > v.size()) { tt_error(TT_ARGUMENT_ERROR, "invalid range"); return; } \
    v.erase(v.begin() + a2, v.begin() + a2 + a3);                                                       \
  }                                                                                                     \
  EXPORT void* CSharp_##NAME##_Repeat(CT a1, int32_t a2) {                                              \
    if (a2 < 0) { tt_error(TT_RANGE_ERROR, "count must be positive"); return nullptr; }                 \
    auto* r = new Vec<T>(); r->v.assign(a2, in(a1)); return r;                                          \
  }                                                                                                     \
  EXPORT void CSharp_##NAME##_Reverse__SWIG_0(void* a1) { std::reverse(V<T>(a1).begin(), V<T>(a1).end()); } \
  EXPORT void CSharp_##NAME##_Reverse__SWIG_1(void* a1, int32_t a2, int32_t a3) {                       \
    auto& v = V<T>(a1);                                                                                 \
    if (a2 < 0 || a3 < 0 || (size_t)a2 + a3 > v.size()) { tt_error(TT_ARGUMENT_ERROR, "invalid range"); return; } \
    std::reverse(v.begin() + a2, v.begin() + a2 + a3);                                                  \
  }                                                                                                     \
  EXPORT void CSharp_##NAME##_SetRange(void* a1, int32_t a2, void* a3) {                                \
    auto& v = V<T>(a1); std::vector<T> o = V<T>(a3);                                                    \
    if (a2 < 0 || (size_t)a2 + o.size() > v.size()) { tt_error(TT_RANGE_ERROR, "index out of range"); return; } \
    std::copy(o.begin(), o.end(), v.begin() + a2);                                                      \
  }                                                                                                     \
  EXPORT int CSharp_##NAME##_empty(void* a1) { return V<T>(a1).empty(); }                               \
  EXPORT int CSharp_##NAME##_Contains(void* a1, CT a2) {                                                \
    return std::find(V<T>(a1).begin(), V<T>(a1).end(), in(a2)) != V<T>(a1).end();                      \
  }                                                                                                     \
  EXPORT int32_t CSharp_##NAME##_IndexOf(void* a1, CT a2) {                                             \
    auto& v = V<T>(a1); auto it = std::find(v.begin(), v.end(), in(a2));                                \
    return it == v.end() ? -1 : (int32_t)(it - v.begin());                                              \
  }                                                                                                     \
  EXPORT int32_t CSharp_##NAME##_LastIndexOf(void* a1, CT a2) {                                         \
    auto& v = V<T>(a1); auto it = std::find(v.rbegin(), v.rend(), in(a2));                              \
    return it == v.rend() ? -1 : (int32_t)(v.rend() - it - 1);                                          \
  }                                                                                                     \
  EXPORT int CSharp_##NAME##_Remove(void* a1, CT a2) {                                                  \
    int32_t i = CSharp_##NAME##_IndexOf(a1, a2);                                                        \
    if (i < 0) return 0;                                                                                \
    V<T>(a1).erase(V<T>(a1).begin() + i); return 1;                                                     \
  }
LIST_VECTOR(StringVector, std::string, const char*, char*)
LIST_VECTOR(LongVector, int32_t, int32_t, int32_t)
LIST_VECTOR(ULongLongVector, uint64_t, uint64_t, uint64_t)
LIST_VECTOR(ULongVector, uint32_t, uint32_t, uint32_t)
LIST_VECTOR(ShortVector, int16_t, int16_t, int16_t)
LIST_VECTOR(CharVector, int8_t, int8_t, int8_t)

// Arrays handed out by measurements: size per dimension, total length, bulk copy.
#define ARRAY_N(NAME, T)                                                                          \
  EXPORT void* CSharp_new_##NAME() { return new Array<T>(); }                                     \
  EXPORT uint64_t CSharp_##NAME##_getSize(void* a1, int32_t a2) {                                 \
    auto* a = static_cast<Array<T>*>(a1);                                                         \
    if (a2 < 0 || (size_t)a2 >= a->shape.size()) { tt_error(TT_RANGE_ERROR, "dimension out of range"); return 0; } \
    return a->shape[a2];                                                                          \
  }                                                                                               \
  EXPORT uint64_t CSharp_##NAME##_getLength(void* a1) { return static_cast<Array<T>*>(a1)->data.size(); } \
  EXPORT void CSharp_##NAME##_get(void* a1, void* a2) {                                           \
    auto* a = static_cast<Array<T>*>(a1);                                                         \
    if (!a->data.empty()) memcpy(a2, a->data.data(), a->data.size() * sizeof(T));                 \
  }
#define ARRAY_123(P, T) ARRAY_N(P##Array1, T) ARRAY_N(P##Array2, T) ARRAY_N(P##Array3, T)
ARRAY_123(Bool, uint8_t) ARRAY_123(Char, int8_t) ARRAY_123(UChar, uint8_t) ARRAY_123(Short, int16_t)
ARRAY_123(Int, int32_t) ARRAY_123(Long, int32_t) ARRAY_123(LongLong, int64_t) ARRAY_123(Float, float)
ARRAY_123(Double, double)
ARRAY_N(UShortArray1, uint16_t)
ARRAY_N(ULongLongArray1, uint64_t)
ARRAY_N(IntArrayND, int32_t)
ARRAY_N(DoubleArrayND, double)
EXPORT int32_t CSharp_IntArrayND_getDims(void* a1) { return (int32_t) static_cast<Array<int32_t>*>(a1)->shape.size(); }
EXPORT int32_t CSharp_DoubleArrayND_getDims(void* a1) { return (int32_t) static_cast<Array<double>*>(a1)->shape.size(); }

// ---- taggers -------------------------------------------------------------------------------

static std::vector<Tagger*> g_taggers;
static const int N_CHANNELS = 8;
// The test signal runs at 800 kHz divided by the test signal divider (default 8: 100 kHz).
static const int64_t TEST_SIGNAL_BASE_PERIOD = 1250000;

static std::vector<std::string> simulated_serials() {
  // TIMETAGGER_SIMULATED_SERIALS names the simulated devices, comma separated.
  const char* env = getenv("TIMETAGGER_SIMULATED_SERIALS");
  std::string s = env ? env : "SIM0001,SIM0002";
  std::vector<std::string> out;
  std::stringstream ss(s);
  std::string item;
  while (std::getline(ss, item, ','))
    if (!item.empty()) out.push_back(item);
  return out;
}

Tagger::Tagger(Kind k, std::string s) : kind(k), serial(std::move(s)) {
  model = k == Hardware ? "Simulated Time Tagger" : k == Virtual ? "TimeTaggerVirtual" : k == Network ? "TimeTaggerNetwork" : "Proxy";
  for (int c = 1; c <= N_CHANNELS; c++) {
    ch[c];
    ch[-c];
  }
  std::lock_guard<std::recursive_mutex> l(g_mutex);
  g_taggers.push_back(this);
}

Tagger::~Tagger() {
  stop_worker();
  server_stop(this);
  std::lock_guard<std::recursive_mutex> l(g_mutex);
  std::lock_guard<std::recursive_mutex> l2(mutex);
  for (Iterator* it : iterators) it->tagger = nullptr;
  iterators.clear();
  g_taggers.erase(std::remove(g_taggers.begin(), g_taggers.end(), this), g_taggers.end());
}

int64_t Tagger::now_ps() const {
  return std::chrono::duration_cast<std::chrono::nanoseconds>(std::chrono::steady_clock::now() - t_start).count() * 1000;
}

void Tagger::start_worker() {
  worker = std::thread([this] {
    while (!quit) {
      std::this_thread::sleep_for(std::chrono::milliseconds(2));
      step();
    }
  });
}

void Tagger::stop_worker() {
  quit = true;
  if (worker.joinable()) worker.join();
}

bool Tagger::valid_channel(int c) const { return ch.count(c) > 0 || (c >= 1000 && c < next_virtual_channel); }

Channel& Tagger::channel(int c) {
  static Channel dummy;
  if (ch.count(c)) return ch[c];
  tt_error(TT_ARGUMENT_ERROR, "channel " + std::to_string(c) + " is not a valid channel");
  dummy = Channel();
  return dummy;
}

void Tagger::generate(int64_t t0, int64_t t1, std::vector<Tag>& out) {
  int64_t period = TEST_SIGNAL_BASE_PERIOD * test_signal_divider;
  for (auto& kv : ch) {
    const Channel& c = kv.second;
    if (!c.test_signal) continue;
    // A falling edge comes half a period after the rising one; each channel has its own phase.
    int64_t offset = (kv.first < 0 ? period / 2 : 0) + std::abs(kv.first) * 1000 + c.delay();
    int64_t step = c.divider;
    int64_t dead = (c.deadtime + period * step - 1) / (period * step);
    step *= std::max<int64_t>(1, dead);
    int64_t k0 = (int64_t)std::ceil((double)(t0 - offset) / period);
    for (int64_t k = std::max<int64_t>(0, k0); k * period + offset < t1; k++) {
      int64_t t = k * period + offset;
      if (t < t0 || k % step) continue;
      out.push_back(Tag{TAG_TIME, 0, 0, kv.first, t});
    }
  }
}

void Tagger::process(std::vector<Tag>& tags, int64_t t0, int64_t t1) {
  sort_by_time(tags);
  if (!filter_filtered.empty()) {
    std::vector<Tag> kept;
    for (const Tag& t : tags) {
      if (filter_trigger.count(t.channel))
        for (int f : filter_filtered) filter_armed[f] = true;
      if (filter_filtered.count(t.channel)) {
        if (!filter_armed[t.channel]) continue;
        filter_armed[t.channel] = false;
      }
      kept.push_back(t);
    }
    tags.swap(kept);
  }
  if (!fpga_exclusive.empty())
    tags.erase(std::remove_if(tags.begin(), tags.end(), [&](const Tag& t) { return t.type == TAG_TIME && fpga_exclusive.count(t.channel); }), tags.end());
  for (const Tag& t : tags) counts[t.channel]++;
  count_history.emplace_back(t1, counts);
  while (count_history.size() > 1 && count_history.front().first < t1 - 10000000000000LL) count_history.pop_front();
  if (server) server_send(server, tags, t0, t1);
  size_t n_tags = tags.size();
  software_clock.observe(tags), reference_clock.observe(tags);
  if (tags.size() != n_tags) sort_by_time(tags);
  std::vector<Iterator*> its = iterators;
  // Virtual channels first, in the order they were made, so that every measurement sees their tags.
  std::stable_partition(its.begin(), its.end(), [](Iterator* it) { return it->is_virtual_channel(); });
  for (Iterator* it : its) {
    if (std::find(iterators.begin(), iterators.end(), it) == iterators.end()) continue;
    if (it->is_virtual_channel()) {
      it->next(tags, t0, t1);
      continue;
    }
    if (!it->running) continue;
    int64_t end = t1;
    bool finish = false;
    if (it->stop_after >= 0 && it->capture + (t1 - t0) >= it->stop_after) {
      end = t0 + (it->stop_after - it->capture);
      finish = true;
    }
    // A measurement sees no tag stamped before its start (a virtual channel may stamp a tag earlier
    // than the input that makes it) nor after its end.
    if (end < t1 || (!tags.empty() && tags.front().time < it->started)) {
      std::vector<Tag> part;
      for (const Tag& t : tags)
        if (t.time < end && t.time >= it->started) part.push_back(t);
      it->next(part, t0, end);
    } else {
      it->next(tags, t0, end);
    }
    it->capture += std::max(t0, std::min(end, it->stopped_at)) - t0;  // up to where it stopped itself
    if (finish) it->stop();
  }
}

void Tagger::step() {
  std::lock_guard<std::recursive_mutex> l(mutex);
  int64_t t1 = now_ps();
  if (t1 <= time) return;
  std::vector<Tag> tags;
  generate(time, t1, tags);
  process(tags, time, t1);
  time = t1;
  fence_done = fence;
}

std::string Tagger::configuration() {
  std::lock_guard<std::recursive_mutex> l(mutex);
  std::ostringstream o;
  o << "{\"serial\": \"" << serial << "\", \"model\": \"" << model << "\", \"test signal divider\": " << test_signal_divider << ", \"channels\": [";
  bool first = true;
  for (auto& kv : ch) {
    const Channel& c = kv.second;
    o << (first ? "" : ", ") << "{\"channel\": " << kv.first << ", \"trigger level\": " << c.trigger_level << ", \"input delay\": " << c.input_delay
      << ", \"delay software\": " << c.delay_software << ", \"delay hardware\": " << c.delay_hardware << ", \"dead time\": " << c.deadtime
      << ", \"event divider\": " << c.divider << ", \"test signal\": " << (c.test_signal ? "true" : "false") << "}";
    first = false;
  }
  o << "]}";
  return o.str();
}

Tagger* as_tagger(void* p) {
  if (!p) tt_error(TT_ARGUMENT_ERROR, "tagger is null");
  Tagger* t = static_cast<Tagger*>(p);
  return t && t->parent ? t->parent : t;
}

// ---- iterators -----------------------------------------------------------------------------

Iterator::Iterator(void* t) : tagger(as_tagger(t)) {
  if (t && static_cast<Tagger*>(t)->kind == Tagger::Proxy) group = static_cast<Tagger*>(t)->group;
}

Iterator::~Iterator() { detach(); }

void destroy(Object* o) {
  if (auto* it = dynamic_cast<Iterator*>(o)) it->detach();
  delete o;
}

void Iterator::detach() {
  std::lock_guard<std::recursive_mutex> l(g_mutex);
  if (group) group_leave(group, this);
  if (!tagger) return;
  std::lock_guard<std::recursive_mutex> l2(tagger->mutex);
  auto& v = tagger->iterators;
  v.erase(std::remove(v.begin(), v.end(), this), v.end());
  for (int c : channels)
    if (tagger->ch.count(c)) tagger->ch[c].registrations--;
  tagger = nullptr;
}

void Iterator::finish_init(bool autostart) {
  if (!tagger) return;
  std::lock_guard<std::recursive_mutex> l(tagger->mutex);
  for (int c : channels)
    if (tagger->ch.count(c)) tagger->ch[c].registrations++;
  tagger->iterators.push_back(this);
  if (group) group_join(group, this);  // the group starts it
  else if (autostart && tagger->auto_start && !is_virtual_channel()) start();
}

void Iterator::start() {
  std::unique_lock<std::recursive_mutex> l;
  if (tagger) l = std::unique_lock<std::recursive_mutex>(tagger->mutex);
  stop_after = -1;
  aborted = false;
  stopped_at = INT64_MAX;
  if (!running) {
    running = true;
    started = tagger ? tagger->time : 0;
    on_start();
  }
}

void Iterator::startFor(int64_t duration, bool clear_first) {
  if (duration < 0) {
    tt_error(TT_ARGUMENT_ERROR, "capture duration must not be negative");
    return;
  }
  std::unique_lock<std::recursive_mutex> l;
  if (tagger) l = std::unique_lock<std::recursive_mutex>(tagger->mutex);
  if (clear_first) clear();
  start();
  stop_after = capture + duration;
}

void Iterator::stop() {
  std::unique_lock<std::recursive_mutex> l;
  if (tagger) l = std::unique_lock<std::recursive_mutex>(tagger->mutex);
  if (running) {
    pre_stop();
    running = false;
    stop_after = -1;
    on_stop();
  }
}

void Iterator::clear() {
  std::unique_lock<std::recursive_mutex> l;
  if (tagger) l = std::unique_lock<std::recursive_mutex>(tagger->mutex);
  if (stop_after >= 0) stop_after -= capture;  // a startFor run keeps its remaining duration
  capture = 0;
  clear_impl();
}

// timeout_ps < 0 waits without limit; the result tells whether the run has finished.
bool Iterator::waitUntilFinished(int64_t timeout_ps) {
  auto lock = [this] { return tagger ? std::unique_lock<std::recursive_mutex>(tagger->mutex) : std::unique_lock<std::recursive_mutex>(); };
  bool over = wait_for(timeout_ps, [&] {
    auto l = lock();
    return !running || !tagger;
  });
  auto l = lock();
  if (!running && aborted) {
    aborted = false;
    tt_error(TT_RUNTIME_ERROR, "AbortError: the measurement was aborted");
    return false;
  }
  return over && !running;
}

Iterator* as_iterator(void* p) { return static_cast<Iterator*>(p); }

EXPORT void CSharp_IteratorBase_start(void* a1) { as_iterator(a1)->start(); }
EXPORT void CSharp_IteratorBase_startFor__SWIG_0(void* a1, int64_t a2, int a3) { as_iterator(a1)->startFor(a2, a3); }
EXPORT void CSharp_IteratorBase_startFor__SWIG_1(void* a1, int64_t a2) { as_iterator(a1)->startFor(a2, true); }
EXPORT void CSharp_IteratorBase_stop(void* a1) { as_iterator(a1)->stop(); }
EXPORT void CSharp_IteratorBase_abort(void* a1) {
  Iterator* it = as_iterator(a1);
  std::unique_lock<std::recursive_mutex> l;
  if (it->tagger) l = std::unique_lock<std::recursive_mutex>(it->tagger->mutex);
  it->aborted = it->running;
  it->stop();
}
EXPORT void CSharp_IteratorBase_clear(void* a1) { as_iterator(a1)->clear(); }
EXPORT int CSharp_IteratorBase_isRunning(void* a1) { return as_iterator(a1)->running; }
EXPORT int CSharp_IteratorBase_waitUntilFinished__SWIG_0(void* a1, int64_t a2) { return as_iterator(a1)->waitUntilFinished(a2); }
EXPORT int CSharp_IteratorBase_waitUntilFinished__SWIG_1(void* a1) { return as_iterator(a1)->waitUntilFinished(-1); }
EXPORT int64_t CSharp_IteratorBase_getCaptureDuration(void* a1) { return as_iterator(a1)->capture; }
EXPORT char* CSharp_IteratorBase_getConfiguration(void* a1) { return tt_str(as_iterator(a1)->config); }
EXPORT void CSharp__Iterator_start(void* a1) { as_iterator(a1)->start(); }
EXPORT void CSharp__Iterator_startFor__SWIG_0(void* a1, int64_t a2, int a3) { as_iterator(a1)->startFor(a2, a3); }
EXPORT void CSharp__Iterator_startFor__SWIG_1(void* a1, int64_t a2) { as_iterator(a1)->startFor(a2, true); }
EXPORT void CSharp__Iterator_stop(void* a1) { as_iterator(a1)->stop(); }
EXPORT void CSharp__Iterator_clear(void* a1) { as_iterator(a1)->clear(); }
EXPORT int CSharp__Iterator_isRunning(void* a1) { return as_iterator(a1)->running; }
EXPORT int64_t CSharp__Iterator_getCaptureDuration(void* a1) { return as_iterator(a1)->capture; }

// ---- library functions (job 1) -------------------------------------------------------------

EXPORT char* CSharp_getVersion() { return tt_str("0.0.0-stand-in"); }
EXPORT char* CSharp_getCompilerVersion() { return tt_str(__VERSION__); }
EXPORT int64_t CSharp_getCompilationTimestamp() { return (int64_t)time(nullptr); }
EXPORT char* CSharp_PRI_STR_get() { return tt_str("stand-in"); }

static int32_t g_channel_scheme = 0;
EXPORT int32_t CSharp_TT_CHANNEL_RISING_AND_FALLING_EDGES_get() { return 0; }
EXPORT int32_t CSharp_TT_CHANNEL_RISING_EDGES_get() { return 1; }
EXPORT int32_t CSharp_TT_CHANNEL_FALLING_EDGES_get() { return 2; }
EXPORT int32_t CSharp_CHANNEL_UNUSED_get() { return CHANNEL_UNUSED; }
EXPORT void CSharp_setTimeTaggerChannelNumberScheme(int32_t a1) {
  if (a1 < 0 || a1 > 2) tt_error(TT_ARGUMENT_ERROR, "unknown channel number scheme");
  else g_channel_scheme = a1;
}
EXPORT int32_t CSharp_getTimeTaggerChannelNumberScheme() { return g_channel_scheme; }

static std::string g_bitfile;
static std::vector<std::string> g_search_paths;
EXPORT void CSharp_setCustomBitFileName(const char* a1) { g_bitfile = a1 ? a1 : ""; }
EXPORT void CSharp_addSearchPath(const char* a1) { g_search_paths.push_back(a1 ? a1 : ""); }
EXPORT void CSharp_checkSystemLibraries() {}
static uint32_t g_language = 0xFF;
static int32_t g_frontend = 0;
EXPORT void CSharp_setLanguageInfo(uint32_t a1, int32_t a2, const char* a3) { g_language = a1; }
EXPORT void CSharp_setFrontend(int32_t a1) { g_frontend = a1; }

static int32_t g_usage_status = 0;
static std::vector<std::string> g_usage_data;
EXPORT void CSharp_setUsageStatisticsStatus__SWIG_0(int32_t a1, int a2) {
  if (a1 < 0 || a1 > 2) tt_error(TT_ARGUMENT_ERROR, "unknown usage statistics status");
  else g_usage_status = a1;
}
EXPORT void CSharp_setUsageStatisticsStatus__SWIG_1(int32_t a1) { CSharp_setUsageStatisticsStatus__SWIG_0(a1, 0); }
EXPORT int32_t CSharp_getUsageStatisticsStatus() { return g_usage_status; }
EXPORT void CSharp_addUsageStatisticsFrontendData__SWIG_1(uint64_t a1, const char* a2) {
  if (g_usage_status != 0) g_usage_data.push_back(std::to_string(a1) + ":" + (a2 ? a2 : ""));
}
EXPORT void CSharp_addUsageStatisticsFrontendData__SWIG_0(uint64_t a1, const char* a2, void* a3) { CSharp_addUsageStatisticsFrontendData__SWIG_1(a1, a2); }
EXPORT char* CSharp_getUsageStatisticsReport() {
  std::string r = "{\"status\": " + std::to_string(g_usage_status) + ", \"language\": " + std::to_string(g_language) +
                  ", \"frontend\": " + std::to_string(g_frontend) + ", \"frontend data\": [";
  for (size_t i = 0; i < g_usage_data.size(); i++) r += (i ? ", \"" : "\"") + g_usage_data[i] + "\"";
  return tt_str(r + "]}");
}

// Licences: the stand-in has none to give and accepts none.
EXPORT int CSharp_hasTimeTaggerVirtualLicense() { return 0; }
EXPORT void CSharp_flashLicense(const char* a1, const char* a2) { tt_error(TT_RUNTIME_ERROR, "flashLicense: licences are not available in the stand-in"); }
EXPORT char* CSharp_extractDeviceLicense(const char* a1) {
  tt_error(TT_RUNTIME_ERROR, "extractDeviceLicense: licences are not available in the stand-in");
  return nullptr;
}
EXPORT char* CSharp_TimeTaggerSwigImpl_getDeviceLicense(void* a1) { return tt_str(""); }
EXPORT void* CSharp_TimeTaggerSwigImpl_fetchDeviceLicenseUpdate(void* a1) {
  tt_error(TT_RUNTIME_ERROR, "fetchDeviceLicenseUpdate: no licence server in the stand-in");
  return nullptr;
}

// Whether a simulated device has this serial; else an error.
static bool known_serial(const std::string& serial) {
  auto serials = simulated_serials();
  if (std::find(serials.begin(), serials.end(), serial) != serials.end()) return true;
  tt_error(TT_RUNTIME_ERROR, "no time tagger with serial '" + serial + "'");
  return false;
}

static bool is_open(const std::string& serial) {
  std::lock_guard<std::recursive_mutex> l(g_mutex);
  for (Tagger* t : g_taggers)
    if (t->kind == Tagger::Hardware && t->serial == serial) return true;
  return false;
}

EXPORT void* CSharp_scanTimeTagger__SWIG_0(int a1) {
  auto* r = new Vec<std::string>();
  for (auto& s : simulated_serials())
    if (!is_open(s)) r->v.push_back(a1 ? s + " Simulated Time Tagger" : s);
  return r;
}
EXPORT void* CSharp_scanTimeTagger__SWIG_1() { return CSharp_scanTimeTagger__SWIG_0(0); }

EXPORT char* CSharp_getTimeTaggerModel(const char* a1) {
  return known_serial(a1 ? a1 : "") ? tt_str("Simulated Time Tagger") : nullptr;
}

EXPORT void* CSharp_createTimeTagger__SWIG_0(const char* a1, int32_t a2) {
  std::string serial = a1 ? a1 : "";
  if (serial.empty()) {
    for (auto& s : simulated_serials())
      if (!is_open(s)) { serial = s; break; }
    if (serial.empty()) {
      tt_error(TT_RUNTIME_ERROR, "no time tagger found");
      return nullptr;
    }
  } else if (!known_serial(serial)) {
    return nullptr;
  } else if (is_open(serial)) {
    tt_error(TT_RUNTIME_ERROR, "time tagger '" + serial + "' is already in use");
    return nullptr;
  }
  if (a2 < 0 || a2 > 3) {
    tt_error(TT_ARGUMENT_ERROR, "unknown resolution");
    return nullptr;
  }
  Tagger* t = new Tagger(Tagger::Hardware, serial);
  t->resolution = a2;
  t->start_worker();
  tt_log(LOG_INFO, "opened time tagger " + serial);
  return t;
}
EXPORT void* CSharp_createTimeTagger__SWIG_1(const char* a1) { return CSharp_createTimeTagger__SWIG_0(a1, 0); }
EXPORT void* CSharp_createTimeTagger__SWIG_2() { return CSharp_createTimeTagger__SWIG_0("", 0); }

// ---- tagger settings (job 2) ---------------------------------------------------------------

#define TG as_tagger(a1)
#define LOCK std::lock_guard<std::recursive_mutex> lock(TG->mutex)
#define CH_SET(OP, FIELD, CT)                                                                 \
  EXPORT void CSharp_TimeTaggerSwigImpl_##OP(void* a1, int32_t a2, CT a3) {                   \
    LOCK;                                                                                     \
    TG->channel(a2).FIELD = a3;                                                                \
  }
#define CH_GET(OP, FIELD, CT)                                                                 \
  EXPORT CT CSharp_TimeTaggerSwigImpl_##OP(void* a1, int32_t a2) {                            \
    LOCK;                                                                                     \
    return TG->channel(a2).FIELD;                                                              \
  }
CH_SET(setTriggerLevel, trigger_level, double) CH_GET(getTriggerLevel, trigger_level, double)
CH_SET(setInputDelay, input_delay, int64_t) CH_GET(getInputDelay, input_delay, int64_t)
CH_SET(setDelaySoftware, delay_software, int64_t) CH_GET(getDelaySoftware, delay_software, int64_t)
CH_GET(getDelayHardware, delay_hardware, int64_t) CH_GET(getDeadtime, deadtime, int64_t)
CH_GET(getEventDivider, divider, uint32_t) CH_GET(getTestSignal, test_signal, int)
CH_SET(setInputMux, input_mux, int32_t) CH_GET(getInputMux, input_mux, int32_t)
CH_SET(setInputHysteresis, hysteresis, int32_t) CH_GET(getInputHysteresis, hysteresis, int32_t)
CH_SET(setInputImpedanceHigh, impedance_high, int) CH_GET(getInputImpedanceHigh, impedance_high, int)
CH_GET(getRegistrations, registrations, int32_t) CH_GET(getNormalization, normalization_enabled, int)

static const int64_t MAX_HW_DELAY = 2000000;
EXPORT void CSharp_TimeTaggerSwigImpl_setDelayHardware(void* a1, int32_t a2, int64_t a3) {
  LOCK;
  if (a3 < 0 || a3 > MAX_HW_DELAY) tt_error(TT_RANGE_ERROR, "hardware delay out of range");
  else TG->channel(a2).delay_hardware = a3;
}
EXPORT void* CSharp_TimeTaggerSwigImpl_getDelayHardwareRange(void* a1, int32_t a2) {
  auto* r = new Vec<int64_t>();
  r->v = {0, MAX_HW_DELAY};
  return r;
}
static const int64_t MIN_DEADTIME = 2000, MAX_DEADTIME = 160000000;
EXPORT int64_t CSharp_TimeTaggerSwigImpl_setDeadtime(void* a1, int32_t a2, int64_t a3) {
  LOCK;
  if (a3 < MIN_DEADTIME || a3 > MAX_DEADTIME) tt_error(TT_RANGE_ERROR, "dead time out of range");
  else TG->channel(a2).deadtime = a3;
  return TG->channel(a2).deadtime;
}
EXPORT void* CSharp_TimeTaggerSwigImpl_getDeadtimeRange(void* a1, int32_t a2) {
  auto* r = new Vec<int64_t>();
  r->v = {MIN_DEADTIME, MAX_DEADTIME};
  return r;
}
EXPORT void CSharp_TimeTaggerSwigImpl_setEventDivider(void* a1, int32_t a2, uint32_t a3) {
  LOCK;
  if (a3 < 1 || a3 > 65535) tt_error(TT_RANGE_ERROR, "event divider must be between 1 and 65535");
  else TG->channel(a2).divider = a3;
}
// The test signal drives an input: both its edges, n and -n, tick.
EXPORT void CSharp_TimeTaggerSwigImpl_setTestSignal__SWIG_0(void* a1, int32_t a2, int a3) {
  LOCK;
  TG->channel(a2).test_signal = a3;
  if (TG->ch.count(-a2)) TG->ch[-a2].test_signal = a3;
}
EXPORT void CSharp_TimeTaggerSwigImpl_setTestSignal__SWIG_1(void* a1, void* a2, int a3) {
  for (int c : ivec(a2)) CSharp_TimeTaggerSwigImpl_setTestSignal__SWIG_0(a1, c, a3);
}
EXPORT void CSharp_TimeTaggerSwigImpl_setTestSignalDivider(void* a1, int32_t a2) {
  LOCK;
  if (a2 < 1) tt_error(TT_RANGE_ERROR, "test signal divider must be positive");
  else TG->test_signal_divider = a2;
}
EXPORT int32_t CSharp_TimeTaggerSwigImpl_getTestSignalDivider(void* a1) { return TG->test_signal_divider; }
EXPORT void CSharp_TimeTaggerSwigImpl_setTestSignalSource(void* a1, int32_t a2) { TG->test_signal_source = a2; }
EXPORT int32_t CSharp_TimeTaggerSwigImpl_getTestSignalSource(void* a1) { return TG->test_signal_source; }
EXPORT void* CSharp_TimeTaggerSwigImpl_getTriggerLevelRange(void* a1, int32_t a2) {
  auto* r = new Vec<double>();
  r->v = {-2.5, 2.5};
  return r;
}
EXPORT void* CSharp_TimeTaggerSwigImpl_getDACRange(void* a1) { return CSharp_TimeTaggerSwigImpl_getTriggerLevelRange(a1, 1); }
EXPORT void CSharp_TimeTaggerSwigImpl_setNormalization(void* a1, void* a2, int a3) {
  LOCK;
  for (int c : ivec(a2)) TG->channel(c).normalization_enabled = a3;
}

EXPORT void CSharp_TimeTaggerSwigImpl_setConditionalFilter(void* a1, void* a2, void* a3) {
  LOCK;
  for (int c : ivec(a2)) if (!TG->valid_channel(c)) { TG->channel(c); return; }
  for (int c : ivec(a3)) if (!TG->valid_channel(c)) { TG->channel(c); return; }
  TG->filter_trigger = std::set<int>(ivec(a2).begin(), ivec(a2).end());
  TG->filter_filtered = std::set<int>(ivec(a3).begin(), ivec(a3).end());
  TG->filter_armed.clear();
}
EXPORT void CSharp_TimeTaggerSwigImpl_clearConditionalFilter(void* a1) {
  LOCK;
  TG->filter_trigger.clear();
  TG->filter_filtered.clear();
}
static void* to_ivec(const std::set<int>& s) {
  auto* r = new Vec<int>();
  r->v.assign(s.begin(), s.end());
  return r;
}
EXPORT void* CSharp_TimeTaggerSwigImpl_getConditionalFilterTrigger(void* a1) { LOCK; return to_ivec(TG->filter_trigger); }
EXPORT void* CSharp_TimeTaggerSwigImpl_getConditionalFilterFiltered(void* a1) { LOCK; return to_ivec(TG->filter_filtered); }

EXPORT void* CSharp_TimeTaggerSwigImpl_getChannelList__SWIG_0(void* a1, int32_t a2) {
  LOCK;
  auto* r = new Vec<int>();
  int edge = a2 & 3;  // 0 all, 1 rising, 2 falling
  std::set<int> inputs;  // the tagger's own channels, by input
  for (auto& kv : TG->ch) inputs.insert(std::abs(kv.first));
  for (int c : inputs) {
    if (edge != 2 && TG->ch.count(c)) r->v.push_back(c);
    if (edge != 1 && TG->ch.count(-c)) r->v.push_back(-c);
  }
  return r;
}
EXPORT void* CSharp_TimeTaggerSwigImpl_getChannelList__SWIG_1(void* a1) { return CSharp_TimeTaggerSwigImpl_getChannelList__SWIG_0(a1, 0); }
EXPORT int32_t CSharp_TimeTaggerSwigImpl_getInvertedChannel(void* a1, int32_t a2) {
  if (!TG->ch.count(a2)) return CHANNEL_UNUSED;
  return -a2;
}
EXPORT int CSharp_TimeTaggerSwigImpl_isUnusedChannel(void* a1, int32_t a2) { return a2 == CHANNEL_UNUSED; }
EXPORT int CSharp_TimeTaggerSwigImpl_isChannelRegistered(void* a1, int32_t a2) { LOCK; return TG->ch.count(a2) && TG->ch[a2].registrations > 0; }

EXPORT char* CSharp_TimeTaggerSwigImpl_getSerial(void* a1) { return tt_str(TG->serial); }
EXPORT char* CSharp_TimeTaggerSwigImpl_getModel(void* a1) { return tt_str(TG->model); }
EXPORT char* CSharp_TimeTaggerSwigImpl_getPcbVersion(void* a1) { return tt_str("stand-in"); }
EXPORT char* CSharp_TimeTaggerSwigImpl_getFirmwareVersion(void* a1) { return tt_str("stand-in"); }
EXPORT char* CSharp_TimeTaggerSwigImpl_getSensorData(void* a1) { return tt_str("{}"); }
EXPORT char* CSharp_TimeTaggerSwigImpl_getConfiguration(void* a1) { return tt_str(TG->configuration()); }
EXPORT int64_t CSharp_TimeTaggerSwigImpl_getPsPerClock(void* a1) { return 1; }
EXPORT void CSharp_TimeTaggerSwigImpl_setInternalClockTrim(void* a1, double a2) { TG->clock_trim = a2; }
EXPORT double CSharp_TimeTaggerSwigImpl_getInternalClockTrim(void* a1) { return TG->clock_trim; }
EXPORT void CSharp_TimeTaggerSwigImpl_setHardwareBufferSize(void* a1, int32_t a2) {
  if (a2 <= 0) tt_error(TT_RANGE_ERROR, "hardware buffer size must be positive");
  else TG->hw_buffer_size = a2;
}
EXPORT int32_t CSharp_TimeTaggerSwigImpl_getHardwareBufferSize(void* a1) { return (int32_t)TG->hw_buffer_size; }
EXPORT int64_t CSharp_TimeTaggerSwigImpl_getOverflows(void* a1) { return 0; }
EXPORT int64_t CSharp_TimeTaggerSwigImpl_getOverflowsAndClear(void* a1) { return 0; }
EXPORT void CSharp_TimeTaggerSwigImpl_clearOverflows(void* a1) {}
EXPORT void CSharp_TimeTaggerSwigImpl_reset(void* a1) {
  LOCK;
  for (auto& kv : TG->ch) {
    int r = kv.second.registrations;
    kv.second = Channel();
    kv.second.registrations = r;
  }
  TG->filter_trigger.clear();
  TG->filter_filtered.clear();
  TG->test_signal_divider = 8;
}
EXPORT uint32_t CSharp_TimeTaggerSwigImpl_getFence__SWIG_0(void* a1, int a2) { LOCK; return ++TG->fence; }
EXPORT uint32_t CSharp_TimeTaggerSwigImpl_getFence__SWIG_1(void* a1) { return CSharp_TimeTaggerSwigImpl_getFence__SWIG_0(a1, 1); }
EXPORT int CSharp_TimeTaggerSwigImpl_waitForFence__SWIG_0(void* a1, uint32_t a2, int64_t a3) {
  Tagger* t = TG;
  return wait_for(a3, [&] {
    std::lock_guard<std::recursive_mutex> l(t->mutex);
    return t->fence_done >= a2;
  });
}
EXPORT int CSharp_TimeTaggerSwigImpl_waitForFence__SWIG_1(void* a1, uint32_t a2) { return CSharp_TimeTaggerSwigImpl_waitForFence__SWIG_0(a1, a2, -1); }
EXPORT int CSharp_TimeTaggerSwigImpl_sync__SWIG_0(void* a1, int64_t a2) {
  return CSharp_TimeTaggerSwigImpl_waitForFence__SWIG_0(a1, CSharp_TimeTaggerSwigImpl_getFence__SWIG_1(a1), a2);
}
EXPORT int CSharp_TimeTaggerSwigImpl_sync__SWIG_1(void* a1) { return CSharp_TimeTaggerSwigImpl_sync__SWIG_0(a1, -1); }

// Absolute counts per channel since the tagger was opened, one row of (channel, count).
EXPORT void* CSharp_TimeTaggerSwigImpl_getInputCounters(void* a1) {
  LOCK;
  auto* r = new Array<int64_t>();
  for (auto& kv : TG->ch) r->data.insert(r->data.end(), {kv.first, TG->counts[kv.first]});
  r->shape = {TG->ch.size(), 2};
  return r;
}

// ---- software and reference clock ----------------------------------------------------------

// Each input tag adds a tick of the ideal clock on ideal_clock_channel.
void ClockState::observe(std::vector<Tag>& tags) {
  if (!enabled) return;
  std::vector<Tag> ticks;
  for (const Tag& t : tags) {
    if (t.type != TAG_TIME) continue;
    // The sync tag plus its offset is a tick of the synchronized grid.
    if (t.channel == synchronization_channel) is_synchronized = true, last_ideal_clock_event = t.time + synchronization_offset;
    if (t.channel != input_channel) continue;
    if (last_tag < 0) {
      last_tag = t.time;
      if (!is_synchronized) last_ideal_clock_event = t.time;
      continue;
    }
    double p = double(t.time - last_tag) / event_divider;
    if (clock_period == 0) clock_period = std::llround(p);
    if (time_constant > 0) averaging_periods = std::max(1.0, time_constant * 1e12 / clock_period);
    mean_period = mean_period == 0 ? p : mean_period + (p - mean_period) / averaging_periods;
    if (std::abs(p - clock_period) > clock_period / 10.0) error_counter++;
    // A synchronized clock compares the tag with the nearest tick of its grid, before or after the
    // sync; a free one with the tick a period after the last.
    int64_t period = clock_period * event_divider;
    last_ideal_clock_event += is_synchronized ? period * std::llround(double(t.time - last_ideal_clock_event) / period) : period;
    period_error = mean_period - clock_period;
    phase_error_estimation = double(t.time - last_ideal_clock_event);
    is_locked = std::abs(period_error) < clock_period / 100.0;
    last_tag = t.time;
    ticks.push_back(Tag{TAG_TIME, 0, 0, ideal_clock_channel, last_ideal_clock_event});
  }
  tags.insert(tags.end(), ticks.begin(), ticks.end());
}

static void start_clock(void* a1, ClockState& c, bool wait) {
  Tagger* t = as_tagger(a1);
  bool locked = !wait || wait_for(2000000000000LL, [&] {
    std::lock_guard<std::recursive_mutex> l(t->mutex);
    return c.is_locked || !c.enabled;
  });
  if (!locked) tt_error(TT_RUNTIME_ERROR, "the clock did not lock to its input");
}
static bool clock_args(Tagger* t, int channel, double frequency, bool averaging_ok) {
  if (!t) return false;
  if (!t->valid_channel(channel)) return tt_error(TT_ARGUMENT_ERROR, "channel " + std::to_string(channel) + " is not a valid channel"), false;
  if (frequency <= 0 || !averaging_ok) return tt_error(TT_ARGUMENT_ERROR, "the frequency must be positive, the averaging at least one period or a positive time constant"), false;
  return true;
}
// A clock newly enabled on channel; it keeps the ideal clock channel that the old one had. An
// infinite frequency gives a clock period of 0: the input's own is found.
static ClockState new_clock(Tagger* t, const ClockState& old, int channel, double frequency, double averaging) {
  ClockState c;
  c.enabled = true, c.input_channel = channel, c.clock_period = (int64_t)std::llround(1e12 / frequency), c.averaging_periods = averaging;
  c.ideal_clock_channel = old.ideal_clock_channel != CHANNEL_UNUSED ? old.ideal_clock_channel : t->new_virtual_channel();
  return c;
}
EXPORT void CSharp_TimeTaggerSwigImpl_setSoftwareClock__SWIG_0(void* a1, int32_t a2, double a3, double a4, int a5) {
  Tagger* t = as_tagger(a1);
  {
    std::lock_guard<std::recursive_mutex> l(t->mutex);
    if (!clock_args(t, a2, a3, a4 >= 1)) return;
    t->software_clock = new_clock(t, t->software_clock, a2, a3, a4);
  }
  start_clock(a1, t->software_clock, a5 != 0);
}
EXPORT void CSharp_TimeTaggerSwigImpl_setSoftwareClock__SWIG_1(void* a1, int32_t a2, double a3, double a4) { CSharp_TimeTaggerSwigImpl_setSoftwareClock__SWIG_0(a1, a2, a3, a4, 1); }
EXPORT void CSharp_TimeTaggerSwigImpl_setSoftwareClock__SWIG_2(void* a1, int32_t a2, double a3) { CSharp_TimeTaggerSwigImpl_setSoftwareClock__SWIG_0(a1, a2, a3, 5, 1); }
EXPORT void CSharp_TimeTaggerSwigImpl_setSoftwareClock__SWIG_3(void* a1, int32_t a2) { CSharp_TimeTaggerSwigImpl_setSoftwareClock__SWIG_0(a1, a2, INFINITY, 5, 1); }
EXPORT void CSharp_TimeTaggerSwigImpl_disableSoftwareClock(void* a1) { LOCK; TG->software_clock.enabled = false, TG->software_clock.is_locked = false; }
EXPORT void* CSharp_TimeTaggerSwigImpl_getSoftwareClockState(void* a1) { LOCK; return new ClockState(TG->software_clock); }

EXPORT void CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_0(void* a1, int32_t a2, double a3, double a4, int32_t a5, int64_t a6, int a7) {
  Tagger* t = as_tagger(a1);
  {
    std::lock_guard<std::recursive_mutex> l(t->mutex);
    if (!clock_args(t, a2, a3, a4 > 0)) return;
    if (!valid(t, {a5})) return;
    ClockState c = new_clock(t, t->reference_clock, a2, a3, 1);
    c.time_constant = a4;
    c.synchronization_channel = a5, c.synchronization_offset = a6, c.event_divider = (int)t->channel(a2).divider;
    t->reference_clock = c;
  }
  start_clock(a1, t->reference_clock, a7 != 0);
}
EXPORT void CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_1(void* a1, int32_t a2, double a3, double a4, int32_t a5, int64_t a6) { CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_0(a1, a2, a3, a4, a5, a6, 1); }
EXPORT void CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_2(void* a1, int32_t a2, double a3, double a4, int32_t a5) { CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_0(a1, a2, a3, a4, a5, 0, 1); }
EXPORT void CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_3(void* a1, int32_t a2, double a3, double a4) { CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_0(a1, a2, a3, a4, CHANNEL_UNUSED, 0, 1); }
EXPORT void CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_4(void* a1, int32_t a2, double a3) { CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_0(a1, a2, a3, 0.5, CHANNEL_UNUSED, 0, 1); }
EXPORT void CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_5(void* a1, int32_t a2) { CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_0(a1, a2, INFINITY, 0.5, CHANNEL_UNUSED, 0, 1); }
EXPORT void CSharp_TimeTaggerSwigImpl_disableReferenceClock(void* a1) { LOCK; TG->reference_clock.enabled = false, TG->reference_clock.is_locked = false; }
EXPORT void* CSharp_TimeTaggerSwigImpl_getReferenceClockState(void* a1) { LOCK; return new ClockState(TG->reference_clock); }

EXPORT void* CSharp_new_SoftwareClockState() { return new ClockState(); }
EXPORT void* CSharp_new_ReferenceClockState() { return new ClockState(); }
#define CLOCK_FIELD(S, F, T, CT) \
  EXPORT CT CSharp_##S##_##F##_get(void* a1) { return (CT) static_cast<ClockState*>(a1)->F; } \
  EXPORT void CSharp_##S##_##F##_set(void* a1, CT a2) { static_cast<ClockState*>(a1)->F = (T)a2; }
#define BOTH(F, T, CT) CLOCK_FIELD(SoftwareClockState, F, T, CT) CLOCK_FIELD(ReferenceClockState, F, T, CT)
BOTH(averaging_periods, double, double)
BOTH(clock_period, int64_t, int64_t)
BOTH(enabled, bool, int)
BOTH(error_counter, uint32_t, uint32_t)
BOTH(ideal_clock_channel, int, int32_t)
BOTH(is_locked, bool, int)
BOTH(last_ideal_clock_event, int64_t, int64_t)
CLOCK_FIELD(ReferenceClockState, period_error, double, double)
CLOCK_FIELD(ReferenceClockState, phase_error_estimation, double, double)
// The software clock's state gives its errors in s.
#define CLOCK_SECONDS(F)                                                                                         \
  EXPORT double CSharp_SoftwareClockState_##F##_get(void* a1) { return static_cast<ClockState*>(a1)->F * 1e-12; } \
  EXPORT void CSharp_SoftwareClockState_##F##_set(void* a1, double a2) { static_cast<ClockState*>(a1)->F = a2 * 1e12; }
CLOCK_SECONDS(period_error) CLOCK_SECONDS(phase_error_estimation)
CLOCK_FIELD(SoftwareClockState, input_channel, int, int32_t)
CLOCK_FIELD(ReferenceClockState, is_synchronized, bool, int)
CLOCK_FIELD(ReferenceClockState, synchronization_channel, int, int32_t)
CLOCK_FIELD(ReferenceClockState, synchronization_offset, int64_t, int64_t)
CLOCK_FIELD(ReferenceClockState, event_divider, int, int32_t)
EXPORT int32_t CSharp_ReferenceClockState_clock_channel_get(void* a1) { return static_cast<ClockState*>(a1)->input_channel; }
EXPORT void CSharp_ReferenceClockState_clock_channel_set(void* a1, int32_t a2) { static_cast<ClockState*>(a1)->input_channel = a2; }

// ---- other device settings: stored and handed back ------------------------------------------

static double& setting(void* a1, const std::string& name, double fallback = 0) {
  Tagger* t = as_tagger(a1);
  if (!t->settings.count(name)) t->settings[name] = fallback;
  return t->settings[name];
}
static std::string per_channel(const char* name, int c) { return std::string(name) + "/" + std::to_string(c); }
static bool physical(void* a1, int c) {
  if (as_tagger(a1)->ch.count(c) && c > 0) return true;
  tt_error(TT_ARGUMENT_ERROR, "channel " + std::to_string(c) + " is not an input channel");
  return false;
}
EXPORT void CSharp_TimeTaggerSwigImpl_setLED(void* a1, uint32_t a2) { LOCK; setting(a1, "led") = a2; }
EXPORT void CSharp_TimeTaggerSwigImpl_disableLEDs(void* a1, int a2) { LOCK; setting(a1, "leds disabled") = a2 != 0; }
EXPORT void CSharp_TimeTaggerSwigImpl_setSoundFrequency(void* a1, uint32_t a2) { LOCK; setting(a1, "sound frequency") = a2; }
EXPORT void CSharp_TimeTaggerSwigImpl_setTimeTaggerNetworkStreamCompression(void* a1, int a2) { LOCK; setting(a1, "stream compression") = a2 != 0; }
EXPORT void CSharp_TimeTaggerSwigImpl_setStreamBlockSize(void* a1, int32_t a2, int32_t a3) {
  if (a2 <= 0 || a3 <= 0) return tt_error(TT_ARGUMENT_ERROR, "max_events and max_latency must be positive");
  LOCK;
  setting(a1, "block events") = a2, setting(a1, "block latency") = a3;
}
EXPORT int32_t CSharp_TimeTaggerSwigImpl_getStreamBlockSizeEvents(void* a1) { LOCK; return (int32_t)setting(a1, "block events", 131072); }
EXPORT int32_t CSharp_TimeTaggerSwigImpl_getStreamBlockSizeLatency(void* a1) { LOCK; return (int32_t)setting(a1, "block latency", 20); }
EXPORT void CSharp_TimeTaggerSwigImpl_setHardwareBuffer(void* a1, uint64_t a2, uint64_t a3) {
  if (a2 > a3) return tt_error(TT_ARGUMENT_ERROR, "the lower threshold must not exceed the upper one");
  LOCK;
  setting(a1, "buffer lower") = (double)a2, setting(a1, "buffer upper") = (double)a3;
}
EXPORT void* CSharp_TimeTaggerSwigImpl_getHardwareBufferConfig(void* a1) {
  LOCK;
  auto* r = new Vec<uint64_t>();
  r->v = {(uint64_t)setting(a1, "buffer lower", 0), (uint64_t)setting(a1, "buffer upper", (double)TG->hw_buffer_size)};
  return r;
}
// The hardware delay the device compensates for on a channel, while compensation is on.
EXPORT void CSharp_TimeTaggerSwigImpl_setHardwareDelayCompensationActive(void* a1, int a2) { LOCK; setting(a1, "delay compensation") = a2 != 0; }
EXPORT int64_t CSharp_TimeTaggerSwigImpl_getHardwareDelayCompensation(void* a1, int32_t a2) {
  LOCK;
  Channel& c = TG->channel(a2);
  return setting(a1, "delay compensation", 1) != 0 ? c.delay_hardware : 0;
}
EXPORT void CSharp_TimeTaggerSwigImpl_enableFeedForward(void* a1, const char* a2) { LOCK; TG->texts["feed forward"] = a2 ? a2 : ""; }
EXPORT void CSharp_TimeTaggerSwigImpl_disableFeedForward(void* a1) { LOCK; TG->texts.erase("feed forward"); }
EXPORT char* CSharp_TimeTaggerSwigImpl_getFeedForwardConfiguration(void* a1) { LOCK; return tt_str(TG->texts.count("feed forward") ? TG->texts["feed forward"] : ""); }
EXPORT void CSharp_TimeTaggerSwigImpl_setServerAddress(void* a1, const char* a2) { LOCK; TG->texts["server address"] = a2 ? a2 : ""; }
EXPORT char* CSharp_TimeTaggerSwigImpl_getServerAddress(void* a1) { LOCK; return tt_str(TG->texts.count("server address") ? TG->texts["server address"] : ""); }

// The FPGA link sends the tags of its channels to a MAC address; exclusive ones no longer reach
// the software.
EXPORT void CSharp_TimeTaggerSwigImpl_enableFpgaLink__SWIG_0(void* a1, void* a2, const char* a3, int32_t a4, int a5) {
  std::string mac = a3 ? a3 : "";
  unsigned b[6];
  char end;
  if (sscanf(mac.c_str(), "%2x:%2x:%2x:%2x:%2x:%2x%c", &b[0], &b[1], &b[2], &b[3], &b[4], &b[5], &end) != 6) return tt_error(TT_ARGUMENT_ERROR, "'" + mac + "' is not a MAC address");
  if (a4 < 0 || a4 > 1) return tt_error(TT_ARGUMENT_ERROR, "unknown link interface");
  LOCK;
  for (int c : ivec(a2))
    if (!physical(a1, c)) return;
  TG->fpga_exclusive.clear();
  if (a5) TG->fpga_exclusive.insert(ivec(a2).begin(), ivec(a2).end());
  TG->texts["fpga link"] = mac;
}
EXPORT void CSharp_TimeTaggerSwigImpl_enableFpgaLink__SWIG_1(void* a1, void* a2, const char* a3, int32_t a4) { CSharp_TimeTaggerSwigImpl_enableFpgaLink__SWIG_0(a1, a2, a3, a4, 0); }
EXPORT void CSharp_TimeTaggerSwigImpl_enableFpgaLink__SWIG_2(void* a1, void* a2, const char* a3) { CSharp_TimeTaggerSwigImpl_enableFpgaLink__SWIG_0(a1, a2, a3, 0, 0); }
EXPORT void CSharp_TimeTaggerSwigImpl_disableFpgaLink(void* a1) {
  LOCK;
  TG->fpga_exclusive.clear();
  TG->texts.erase("fpga link");
}

// Rows of [channel, rate in 1/s] over the last count_window ps (or as much as has passed).
EXPORT void* CSharp_TimeTaggerSwigImpl_getInputCountrates__SWIG_0(void* a1, int64_t a2) {
  if (a2 <= 0) return tt_error(TT_ARGUMENT_ERROR, "count_window must be positive"), nullptr;
  LOCK;
  Tagger* t = TG;
  auto* r = new Array<double>();
  const std::pair<int64_t, std::map<int, int64_t>>* from = nullptr;
  for (auto& h : t->count_history)
    if (h.first <= t->time - a2 || !from) from = &h;
  int64_t span = from ? t->time - from->first : 0;
  for (auto& kv : t->ch) {
    int64_t before = from && from->second.count(kv.first) ? from->second.at(kv.first) : 0;
    r->data.insert(r->data.end(), {(double)kv.first, span > 0 ? (t->counts[kv.first] - before) / (span * 1e-12) : 0});
  }
  r->shape = {t->ch.size(), 2};
  return r;
}
EXPORT void* CSharp_TimeTaggerSwigImpl_getInputCountrates__SWIG_1(void* a1) { return CSharp_TimeTaggerSwigImpl_getInputCountrates__SWIG_0(a1, 1000000000000LL); }

// The simulated TDC has one bin of getPsPerClock() ps: every tag of a channel falls in it, and
// calibration leaves nothing to correct.
EXPORT void* CSharp_TimeTaggerSwigImpl_getDistributionCount(void* a1) {
  LOCK;
  auto* r = new Array<int64_t>();
  for (auto& kv : TG->ch) r->data.push_back(TG->counts[kv.first]);
  r->shape = {TG->ch.size(), 1};
  return r;
}
EXPORT void* CSharp_TimeTaggerSwigImpl_getDistributionPSecs(void* a1) {
  LOCK;
  return new Array<double>(std::vector<double>(TG->ch.size(), (double)CSharp_TimeTaggerSwigImpl_getPsPerClock(a1)), {TG->ch.size(), 1});
}
EXPORT void* CSharp_TimeTaggerSwigImpl_autoCalibration(void* a1) {
  LOCK;
  return new Array<double>(std::vector<double>(TG->ch.size(), 0.0));
}

EXPORT void CSharp_TimeTaggerSwigImpl_xtra_setAutoStart(void* a1, int a2) { LOCK; TG->auto_start = a2 != 0; }
EXPORT int CSharp_TimeTaggerSwigImpl_xtra_getAutoStart(void* a1) { LOCK; return TG->auto_start; }
EXPORT void CSharp_TimeTaggerSwigImpl_xtra_setClockAutoSelect(void* a1, int a2) { LOCK; setting(a1, "clock auto select") = a2 != 0; }
EXPORT int CSharp_TimeTaggerSwigImpl_xtra_getClockAutoSelect(void* a1) { LOCK; return setting(a1, "clock auto select", 1) != 0; }
EXPORT void CSharp_TimeTaggerSwigImpl_xtra_setClockSource(void* a1, int32_t a2) { LOCK; setting(a1, "clock source") = a2; }
EXPORT int32_t CSharp_TimeTaggerSwigImpl_xtra_getClockSource(void* a1) { LOCK; return (int32_t)setting(a1, "clock source", 0); }
EXPORT void CSharp_TimeTaggerSwigImpl_xtra_setClockOut(void* a1, int a2) { LOCK; setting(a1, "clock out") = a2 != 0; }
EXPORT void CSharp_TimeTaggerSwigImpl_xtra_setFanSpeed__SWIG_0(void* a1, double a2) { LOCK; setting(a1, "fan speed") = a2; }
EXPORT void CSharp_TimeTaggerSwigImpl_xtra_setFanSpeed__SWIG_1(void* a1) { CSharp_TimeTaggerSwigImpl_xtra_setFanSpeed__SWIG_0(a1, -1); }
#define CHANNEL_FLAG(SET, GET, KEY, T, CT)                                                                                        \
  EXPORT void CSharp_TimeTaggerSwigImpl_xtra_##SET(void* a1, int32_t a2, CT a3) { LOCK; if (physical(a1, a2)) setting(a1, per_channel(KEY, a2)) = (double)a3; } \
  EXPORT T CSharp_TimeTaggerSwigImpl_xtra_##GET(void* a1, int32_t a2) { LOCK; return physical(a1, a2) ? (T)setting(a1, per_channel(KEY, a2)) : (T)0; }
CHANNEL_FLAG(setAuxOut, getAuxOut, "aux out", int, int)
CHANNEL_FLAG(setAuxOutSignal, getAuxOutSignalFrequency, "aux out frequency", double, double)
CHANNEL_FLAG(setAvgRisingFalling, getAvgRisingFalling, "average rising falling", int, int)
CHANNEL_FLAG(setHighPrioChannel, getHighPrioChannel, "high priority", int, int)
// The level the channel triggers at: the simulated input sits at its trigger level.
EXPORT double CSharp_TimeTaggerSwigImpl_xtra_measureTriggerLevel(void* a1, int32_t a2) { LOCK; return TG->channel(a2).trigger_level; }

// The error a waitUntilFinished call sees when another thread aborts the iterator: its message.
EXPORT void* CSharp_new_IteratorBase_AbortError(const char* a1) {
  auto* e = new Vec<std::string>();
  e->v.push_back(a1 ? a1 : "");
  return e;
}
