// STAND-IN: a plain replacement for the native time-tagger library and its device, which can't
// be had here. It exports the entry points that src/TTPINVOKE.cs declares and simulates taggers
// in software: the test signal gives tags at a steady rate in real time, and measurements,
// virtual channels and dump/replay work on those tags. It is not the vendor's library.
#pragma once
#include <algorithm>
#include <atomic>
#include <chrono>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <deque>
#include <map>
#include <mutex>
#include <set>
#include <string>
#include <thread>
#include <vector>
#include "entry_points.h"

#define EXPORT extern "C" __attribute__((visibility("default")))

enum { TT_RUNTIME_ERROR = 0, TT_ARGUMENT_ERROR = 1, TT_RANGE_ERROR = 2, TT_IO_ERROR = 3 };
enum { LOG_INFO = 10, LOG_WARNING = 30, LOG_ERROR = 40 };

struct Object {
  virtual ~Object() {}
};

// Reports an error to C# as a pending exception and logs it at error level.
void tt_error(int code, const std::string& message);
void tt_log(int level, const std::string& message);
// A malloc'd UTF-8 copy, which the C# marshaller frees.
char* tt_str(const std::string& s);

struct Tag {
  uint8_t type;  // 0 time tag, 1 error, 2 overflow begin, 3 overflow end, 4 missed events
  uint8_t reserved;
  uint16_t missed;
  int32_t channel;
  int64_t time;
};
enum { TAG_TIME = 0, TAG_ERROR = 1, TAG_OVERFLOW_BEGIN = 2, TAG_OVERFLOW_END = 3, TAG_MISSED = 4 };
inline void sort_by_time(std::vector<Tag>& tags) {
  std::stable_sort(tags.begin(), tags.end(), [](const Tag& a, const Tag& b) { return a.time < b.time; });
}

template <class T> struct Vec : Object {
  std::vector<T> v;
};

// Row-major array with its shape, as the XArray1/2/3/ND wrappers read it.
template <class T> struct Array : Object {
  std::vector<T> data;
  std::vector<uint64_t> shape;
  Array() {}
  Array(std::vector<T> d) : data(std::move(d)), shape{(uint64_t)data.size()} {}
  Array(std::vector<T> d, std::vector<uint64_t> s) : data(std::move(d)), shape(std::move(s)) {}
};

const int32_t CHANNEL_UNUSED = -134217728;

// A gate on a channel of a measurement: opened by a tag on open, closed by one on close.
struct ChannelGate : Object {
  int open, close, initial;
  ChannelGate(int o, int c, int i) : open(o), close(c), initial(i) {}
};

// A software or reference clock: follows the period of the tags on its input channel against the
// ideal one and is locked while their mean is within 1 % of it; ideal_clock_channel ticks ideally.
// A clock_period of 0 is found from the first period of the input. A reference clock averages
// over its time_constant (s), a software clock over averaging_periods. Errors are kept in ps.
struct ClockState : Object {
  bool enabled = false, is_locked = false, is_synchronized = false;
  int input_channel = CHANNEL_UNUSED, ideal_clock_channel = CHANNEL_UNUSED, synchronization_channel = CHANNEL_UNUSED, event_divider = 1;
  int64_t clock_period = 0, last_ideal_clock_event = 0, synchronization_offset = 0, last_tag = -1;
  double averaging_periods = 1000, period_error = 0, phase_error_estimation = 0, mean_period = 0, time_constant = 0;
  uint32_t error_counter = 0;
  void observe(std::vector<Tag>& tags);
};

struct Tagger;
struct Group;
struct Server;

// Base of every measurement and virtual channel: gets the tag blocks of its tagger.
struct Iterator : Object {
  Tagger* tagger = nullptr;
  bool running = false;
  bool aborted = false;  // abort() stopped it: a waiting waitUntilFinished raises
  int64_t capture = 0;      // ps of data seen while running since the last clear
  int64_t stop_after = -1;  // capture duration at which startFor stops, or -1
  int64_t started = 0;      // tagger time at the start of the run: earlier tags are not counted
  int64_t stopped_at = INT64_MAX;  // where a measurement that stopped itself inside a block did
  std::vector<int> channels;
  std::string config = "{}";
  Group* group = nullptr;  // the SynchronizedMeasurements it belongs to, if any

  // Measurements created on the proxy tagger of a SynchronizedMeasurements join that group.
  explicit Iterator(void* tagger);
  ~Iterator() override;
  // Subclasses call this at the end of their constructor: it registers and starts.
  void finish_init(bool autostart = true);
  void detach();
  void start();
  void startFor(int64_t duration, bool clear);
  void stop();
  void clear();
  bool waitUntilFinished(int64_t timeout_ps);

  // Called with the tagger locked, for the part of each block that falls inside the run.
  virtual void next(std::vector<Tag>& tags, int64_t begin, int64_t end) = 0;
  virtual void clear_impl() {}
  virtual void on_start() {}
  virtual void on_stop() {}
  virtual void pre_stop() {}
  // Virtual channels add tags to the block before the measurements see it.
  virtual bool is_virtual_channel() const { return false; }
};

struct Channel {
  double trigger_level = 0.5;
  int64_t input_delay = 0, delay_software = 0, delay_hardware = 0, deadtime = 2000;
  uint32_t divider = 1;
  bool test_signal = false;
  double normalization_enabled = 1;
  int input_mux = 0, hysteresis = 0;
  bool impedance_high = false;
  int registrations = 0;
  int64_t delay() const { return input_delay + delay_software + delay_hardware; }  // all that shifts its tags
};

struct Tagger : Object {
  enum Kind { Hardware, Virtual, Network, Proxy } kind;
  std::string serial, model, configuration_extra;
  int resolution = 0;
  std::recursive_mutex mutex;
  std::map<int, Channel> ch;
  std::vector<Iterator*> iterators;
  std::set<int> filter_trigger, filter_filtered;
  std::map<int, bool> filter_armed;
  int next_virtual_channel = 1000;
  Tagger* parent = nullptr;  // a proxy's real tagger
  Group* group = nullptr;    // a proxy's group
  Server* server = nullptr;  // serves this tagger's tags over TCP (network.cpp)
  ClockState software_clock, reference_clock;
  bool auto_start = true;                   // measurements start when created
  std::map<std::string, double> settings;   // other device settings, by name (and "name/channel")
  std::map<std::string, std::string> texts;
  std::set<int> fpga_exclusive;              // channels whose tags go out over the FPGA link only
  std::deque<std::pair<int64_t, std::map<int, int64_t>>> count_history;  // counts at block ends
  int32_t test_signal_divider = 8;
  int test_signal_source = 0;
  uint64_t hw_buffer_size = 64 << 20;
  double clock_trim = 0;
  uint32_t fence = 0, fence_done = 0;
  int64_t time = 0;  // tags before this time have been handed out
  std::map<int, int64_t> counts;
  std::atomic<bool> quit{false};
  std::thread worker;

  Tagger(Kind k, std::string s);
  ~Tagger() override;
  void start_worker();
  void stop_worker();
  // Generates the device's own tags in [t0, t1).
  virtual void generate(int64_t t0, int64_t t1, std::vector<Tag>& out);
  // Pushes one block through conditional filter, virtual channels and measurements.
  void process(std::vector<Tag>& tags, int64_t t0, int64_t t1);
  virtual void step();
  int64_t now_ps() const;
  bool valid_channel(int c) const;
  Channel& channel(int c);  // raises an error and returns a dummy for an unknown channel
  int new_virtual_channel() { return next_virtual_channel++; }
  std::string configuration();
  std::chrono::steady_clock::time_point t_start = std::chrono::steady_clock::now();
};

// Deletes o; an iterator leaves its tagger first, so that the worker never calls one that is
// half destroyed. The delete_X entry points and the owners of inner iterators use it.
void destroy(Object* o);
// Whether every channel but CHANNEL_UNUSED is one of the tagger's; else an argument error.
inline bool valid(Tagger* t, const std::vector<int>& channels) {
  for (int c : channels)
    if (c != CHANNEL_UNUSED && !t->valid_channel(c)) {
      tt_error(TT_ARGUMENT_ERROR, "channel " + std::to_string(c) + " is not a valid channel");
      return false;
    }
  return true;
}
Tagger* as_tagger(void* p);  // null gives an error; a proxy gives its real tagger
Iterator* as_iterator(void* p);
template <class M> inline M* as(void* p) { return static_cast<M*>(static_cast<Iterator*>(p)); }
// Asks done() every millisecond until it holds (true) or timeout_ps has passed (false); a negative
// timeout waits without limit.
template <class F> bool wait_for(int64_t timeout_ps, F done) {
  auto until = std::chrono::steady_clock::now() + std::chrono::nanoseconds(timeout_ps / 1000);
  while (!done()) {
    if (timeout_ps >= 0 && std::chrono::steady_clock::now() >= until) return false;
    std::this_thread::sleep_for(std::chrono::milliseconds(1));
  }
  return true;
}
// An argument error unless ok.
inline bool check(bool ok, const char* message) {
  if (!ok) tt_error(TT_ARGUMENT_ERROR, message);
  return ok;
}
std::vector<int>& ivec(void* p);
std::vector<int64_t>& llvec(void* p);
// Tags in the stand-in's own dump file format (see flow.cpp).
struct Reader;
Reader* open_reader(const std::vector<std::string>& files);  // null after an IO error
bool read_tag(Reader* r, Tag& t);
void close_reader(Reader* r);
void group_join(Group* g, Iterator* it);
void group_leave(Group* g, Iterator* it);
// Hands a block of this tagger's tags to the clients of its server; ends the server.
void server_send(Server* s, const std::vector<Tag>& tags, int64_t t0, int64_t t1);
void server_stop(Tagger* t);
extern std::recursive_mutex g_mutex;  // guards the set of live taggers and loggers
